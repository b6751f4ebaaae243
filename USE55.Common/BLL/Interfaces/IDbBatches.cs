/*
 * Returns IDbBatch values by ID, from a current reader row, or for caller-supplied SQL.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace USE55.Common.BLL.Interfaces
{
    public interface IDbBatches
    {
        IDbBatch Get(int id);
        IDbBatch Get(SqlDataReader dbReader);
        List<IDbBatch> GetList(string sqlQuery);
    }
}
