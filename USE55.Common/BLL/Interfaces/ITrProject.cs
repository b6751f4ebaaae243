/*
 * Extends the connection contract with a named project's stores: batches, batch definitions,
 * cookies, volumes, common parameters, exams, blank types and triples, each a read-only property.
 */
namespace USE55.Common.BLL.Interfaces
{
    public interface ITrProject : ITrBllBase
    {
        IDbBatches DbBatches { get; }
        IDbBatchDefs DbBatchDefs { get; }
        IDbCookies DbCookies { get; }
        IDbVolumes DbVolumes { get; }
        IDbCommonParams DbCommonParams { get; }
        IDbExams DbExams { get; }
        IDbBlankTypes DbBlankTypes { get; }
        IDbTriples DbTriples { get; }

        string Name { get; }
    }
}
