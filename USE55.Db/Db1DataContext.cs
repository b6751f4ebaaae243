/*
 * Opens a linq2db connection to the DB1 database and exposes its tables as queryable properties.
 * It can also create a mapped table when the live schema lacks it.
 */
using System;
using System.Linq;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Extensions;
using LinqToDB.Mapping;
using USE55.Db.DB1;

namespace USE55.Db
{
	/// <summary>
	/// DB1 common DB methods
	/// </summary>
	public class Db1DataContext : DataConnection
	{
		/// <summary>
		/// The name is lowercased to match the lowercase key under which DbMan registers each
		/// database configuration.
		/// </summary>
		internal Db1DataContext(string connectionString)
			: base(connectionString.ToLower()) { }

		public ITable<Db1StatReportsShortName> StatReportsShortNames { get { return this.GetTable<Db1StatReportsShortName>(); } }
		public ITable<Db1File> Files { get { return this.GetTable<Db1File>(); } }
		public ITable<Db1UserRoles> UserRoles { get { return this.GetTable<Db1UserRoles>(); } }
		public ITable<Db1Users> Users { get { return this.GetTable<Db1Users>(); } }
		public ITable<WebMonitoingStatus> WebMonitoingStatus { get { return this.GetTable<WebMonitoingStatus>(); } }

		public void EnsureTableCreated<T>()
		{
			// Loads the full database schema, then creates T's table only if no table there has
			// the name and schema given in T's TableAttribute.
			var schema = DataProvider.GetSchemaProvider().GetSchema(this);

			var att = typeof(T).GetAttribute<TableAttribute>();

			if (!schema.Tables.Any(t => t.TableName == att.Name && t.SchemaName == att.Schema))
				this.CreateTable<T>();
		}
	}
}
