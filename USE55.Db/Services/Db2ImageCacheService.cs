/*
 * Opens a connection from DbMan.Db1, bulk-copies the whole list, then disposes the connection.
 */
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Data;

namespace USE55.Db.Services
{
	public class Db2ImageCacheService
	{
		public static void Add(List<Db2ImageCacheService> lst)
		{
			using (var db = DbMan.Db1())
			{
				db.BulkCopy<Db2ImageCacheService>(lst);
			}
		}
	}
}
