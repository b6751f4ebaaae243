/*
 * Shared connection contract: connect through any of three overloads, then create SqlCommands and
 * ITrTransaction objects on that connection. Connected and ConnectionString report the current
 * state, and ITrGlobal and ITrProject extend this contract.
 */
using System.Data.SqlClient;

namespace USE55.Common.BLL.Interfaces
{
    public interface ITrBllBase
    {
        void Connect(string connectionString);
        void Connect(SqlConnection connection);
        void Connect(IDbConnectionString connectionString);
        SqlCommand Command(string commandText);
        SqlConnection Connection { get; }

        ITrTransaction BeginTransaction();

        /// <summary>
        /// Get current DB connection string
        /// </summary>
        IDbConnectionString ConnectionString { get; }

        bool Connected { get; }
    }
}
