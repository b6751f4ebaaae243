/*
 * Maps HotFolderBatchComments rows by BatchID. No member is marked PrimaryKey, so the mapping
 * defines no key for these rows.
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
    [Table("HotFolderBatchComments")]
    public class Db2HotFolderBatchComments
    {
        [Column,NotNull]
        public int BatchID { get; set; }

        [Column]
        [Nullable]
        public string Action { get; set; }

        [Column,NotNull]
        public string Comment { get; set; }

    }
}
