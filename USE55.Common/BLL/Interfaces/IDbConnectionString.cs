namespace USE55.Common.BLL.Interfaces
{
    /// <summary>
    /// Строка подключения к СУБД.
    /// </summary>
    public interface IDbConnectionString
    {
        string ServerName { get; }
        string DataBaseName { get; }
        string ProjectName { get; }
        string DBNamePrefix { get; }
        string UserName { get; }
        string Password { get; }

        /// <summary>
        /// Kind of database this connection targets; UNDERFINED marks a connection whose kind has
        /// not been set.
        /// </summary>
        TrDbType DbType { get; }

        /// <summary>
        /// Timeouts are settable after creation, so they can be changed without rebuilding the
        /// connection string.
        /// </summary>
        int ConnectionTimeout { get; set; }
        int CommandTimeout { get; set; }

        /// <summary>
        /// Создать новое подключение к СУБД.
        /// </summary>
        /// <param name="serverName">Имя сервера.</param>
        /// <param name="dbName">Имя базы данных.</param>
        /// <param name="userName">Имя пользователя.</param>
        /// <param name="userPassword">Пароль пользователя.</param>
        IDbConnectionString Create(string serverName, string dbName, string userName,
                                   string userPassword);

        /// <summary>
        /// Создать новое подключение к СУБД.
        /// </summary>
        /// <param name="connectionString">Строка подключения.</param>
        IDbConnectionString Create(string connectionString);
    }
}
