/*
 * Maps each row of dbo.AudioBatchFiles to one Db2AudioBatchFile object for LinqToDB. Each property
 * binds to the column of the same name. NotNull and Nullable mirror the column nullability, and
 * the C# types follow it: nullable value types appear only on Nullable columns, while strings stay
 * reference types either way.
 */
namespace USE55.Db.DB2;

using System;
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB.DataProvider;
using LinqToDB.Expressions;
using LinqToDB.Linq;
using LinqToDB.Mapping;
using LinqToDB.SchemaProvider;

[Table("AudioBatchFiles", Schema = "dbo")]
public class Db2AudioBatchFile
{
    /// <summary>
    /// Identity makes the database generate ID, so LinqToDB leaves it out of inserts. As the only
    /// PrimaryKey member, it is also the column that entity-level updates and deletes match on.
    /// </summary>
    [PrimaryKey, Identity] public int        ID { get; set; }
    [Column, NotNull] public int             BatchID { get; set; }
    [Column, NotNull] public string          PersonID { get; set; }
    [Column, NotNull] public string          FileName { get; set; }
    [Column, Nullable] public int?           VariantCode { get; set; }
    [Column, Nullable] public Guid?          LockGUID { get; set; }
    [Column, Nullable] public DateTime?      LockedDate { get; set; }
    [Column, Nullable] public string         LockedBy { get; set; }
    [Column, NotNull] public bool            IsDeleted { get; set; }
    [Column, NotNull] public bool            NeedThird { get; set; }
    [Column, NotNull] public bool            NeedThirdChecked { get; set; }
    [Column, Nullable] public int?           ThirdCheckTaskMask { get; set; }
    /// <summary>
    /// Checked is a short, not a bool, so it can take any value from -32768 to 32767 rather than
    /// two states.
    /// </summary>
    [Column, NotNull] public short           Checked { get; set; }
    [Column, Nullable] public DateTime?      CheckedDate { get; set; }
    [Column, NotNull] public bool            Exported { get; set; }
    [Column, NotNull] public bool            BlockedOnDuplicate { get; set; }
    [Column, Nullable] public DateTime?      StartTime { get; set; }
    [Column, Nullable] public int?           Duration { get; set; }
    [Column, NotNull] public bool            IsOVZ { get; set; }
    [Column, Nullable] public string         Comment { get; set; }
}
