using System;
using System.Collections.Generic;
using System.Linq;
using LinqToDB.Data;
using LinqToDB.DataProvider.SqlServer;
using USE55.Db.DB2;
using USE55.Db.Erbd;

namespace USE55.Db
{
	public static class DbMan
	{
		private const string ProjectDatabasePrefix = "TR55DB2";

		public static string CurrectProjectName
		{
			get
			{
				// Strips the prefix, so "TR55DB2Test" gives "Test"; an exact "TR55DB2" gives empty
				// and fails AssertProjectSelected.
				return CurrentDb2Name == string.Empty ? string.Empty : CurrentDb2Name.Substring(ProjectDatabasePrefix.Length);
			}
		}

		public static string CurrentDb2Name { get; private set; } = string.Empty;
		public static string CurrentErbdName { get; private set; } = string.Empty;

		/// <summary>
		/// Lower-cased configuration names already registered, so each database is added only once.
		/// </summary>
		static readonly List<string> Added = new List<string>();

		public static string HostName { get; private set; }
		public static string UserName { get; private set; }
		public static string Password { get; private set; }
		public static bool Initialized { get; private set; }

		/// <summary>
		/// Инициализирует менеджер БД. Должен быть выполнен перед использованием любых методов.
		/// </summary>
		/// <param name="hostName">Имя хоста с Microsoft SQL Server.</param>
		/// <param name="sqlUserName">Логин для доступа к SQL Server.</param>
		/// <param name="sqlUserPassword">Пароль для доступа.</param>
		public static void Init(string hostName, string sqlUserName, string sqlUserPassword)
		{
			HostName = hostName;
			UserName = sqlUserName;
			Password = sqlUserPassword;

			DataConnection.DefaultDataProvider = "SqlServer";
			AddConnectionString("TRDB1");
			Initialized = true;
		}

		public static DbManErbdService ErbdService()
		{
			AssertInitialized();
			return new DbManErbdService(CurrentErbdName);
		}

		public static DbManErbdService ErbdService(string name)
		{
			AssertInitialized();
			return new DbManErbdService(name);
		}

		/// <summary>
		/// Sets current project by project name.
		/// </summary>
		/// <param name="projectName">Project name.</param>
		public static void SetCurrectProject(string projectName)
		{
			SetCurrent(string.Format("{0}{1}", ProjectDatabasePrefix, projectName));
		}

		/// <summary>
		/// Sets current project by full database name.
		/// </summary>
		/// <param name="db2Name">Full database name.</param>
		public static void SetCurrent(string db2Name)
		{
			if (db2Name == null)
				throw new ArgumentNullException(nameof(db2Name));

			if (!db2Name.StartsWith(ProjectDatabasePrefix, StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException($"Invalid project database name '{db2Name}'", nameof(db2Name));

			// The configuration must exist before the context below is opened with this name.
			AddConnectionString(db2Name);
			CurrentDb2Name = db2Name;

			using (var db2 = new Db2DataContext(db2Name))
			{
				string region = db2.CommonParams.Where(x => x.Name == "ERBDName").Select(x => x.Value).SingleOrDefault();

				// If the project has no ERBDName, the previously selected ERBD name stays current.
				if (region != null)
				{
					CurrentErbdName = $"erbd_{region}";
					AddConnectionString(CurrentErbdName);
				}
			}
		}

		/// <summary>
		/// Устанавливает текущие параметры ЕРБД.
		/// </summary>
		public static void SetCurrentErbd(string erbdName)
		{
			AssertInitialized();
			// Not checked for null; a null name makes AddConnectionString throw.
			CurrentErbdName = erbdName;
			AddConnectionString(CurrentErbdName);
		}

		/// <summary>
		/// Возвращает строку подключения к текущей ЕРБД.
		/// </summary>
		/// <returns>Строка подключения ербд.</returns>
		public static string ErbdConnectionString()
		{
			AssertInitialized();
			AssertErbdSelected();
			return GetConnectionString(CurrentErbdName);
		}

		/// <summary>
		/// Объект для доступа к текущей ЕРБД.
		/// </summary>
		public static ErbdDataContext Erbd()
		{
			AssertInitialized();
			AssertErbdSelected();
			return new ErbdDataContext(CurrentErbdName);
		}

		/// <summary>
		/// Объект для доступа к указанной базе ЕРБД.
		/// </summary>
		/// <param name="name">Полное название базы ЕРБД.</param>
		public static ErbdDataContext Erbd(string name)
		{
			AssertInitialized();
			AddConnectionString(name);
			return new ErbdDataContext(name);
		}

		/// <summary>
		/// Объект для доступа к указанной базе ВЦ.
		/// </summary>
		/// <param name="name">Полное название базы ВЦ.</param>
		public static Db5DataContext Vc(string name)
		{
			AssertInitialized();
			AddConnectionString(name);
			return new Db5DataContext(name);
		}

		/// <summary>
		/// Возвращает строку подключения к текущей DB2.
		/// </summary>
		public static string Db2ConnectionString()
		{
			AssertInitialized();
			AssertProjectSelected();
			return GetConnectionString(CurrentDb2Name);
		}

		/// <summary>
		/// Объект для доступа к текущей DB2. DB2 выбирается по имени проекта.
		/// </summary>
		public static Db2DataContext Db2()
		{
			AssertInitialized();
			AssertProjectSelected();
			return new Db2DataContext(CurrentDb2Name);
		}

		/// <summary>
		/// Объект для доступа к DB2 любого проекта центра.
		/// </summary>
		/// <param name="name">Полное название DB2.</param>
		public static Db2DataContext Db2(string name)
		{
			AssertInitialized();
			AddConnectionString(name);
			return new Db2DataContext(name);
		}

		/// <summary>
		/// Объект для доступа к DB1.
		/// </summary>
		public static Db1DataContext Db1()
		{
			AssertInitialized();
			return new Db1DataContext("TRDB1");
		}

		/// <summary>
		/// Adds database connection string of the specified database.
		/// </summary>
		/// <param name="dbName">Database name.</param>
		static void AddConnectionString(string dbName)
		{
			// Keyed case-insensitively by lowering, while the Database value keeps the original
			// casing.
			if (Added.Contains(dbName.ToLower()))
				return;

			// Built once per name from the credentials at the time; later Init calls do not update
			// already registered entries.
			DataConnection.AddConfiguration(dbName.ToLower(), $"Server={HostName};Database={dbName};User ID={UserName};Password={Password};" +
				"Application Name='OBVETIA TestReader'", SqlServerTools.GetDataProvider(SqlServerVersion.v2012, SqlServerProvider.SystemDataSqlClient));

			Added.Add(dbName.ToLower());
		}

		/// <summary>
		/// Возвращает строку подключения по имени базы.
		/// </summary>
		/// <param name="dbName">Наименование базы данных.</param>
		/// <returns>Строка подключения.</returns>
		static string GetConnectionString(string dbName)
		{
			return DataConnection.GetConnectionString(dbName.ToLower());
		}

		static void AssertInitialized()
		{
			if (!Initialized)
				throw new InvalidOperationException("Database manager not initialized.");
		}

		static void AssertProjectSelected()
		{
			// Also fails when only the prefix was set, since the project part is then empty.
			if (CurrectProjectName == string.Empty)
				throw new InvalidOperationException("Project not specified.");
		}

		static void AssertErbdSelected()
		{
			if (CurrentErbdName == string.Empty)
				throw new InvalidOperationException("ERDB not specified.");
		}
	}
}
