/*
 * Maps rows of GiaVerifControl.BlankChecks to Db5BlankCheck for LinqToDB, with one property per
 * same-named column.
 */
namespace USE55.Db.DB5;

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

[Table("BlankChecks", Schema = "GiaVerifControl")]
public class Db5BlankCheck
{
    [Column]   public int               Id                 { get; set; }
    [Column]   public int               BlankId            { get; set; }
    [Column]   public short             UserId             { get; set; }
    [Column]   public DateTime          CheckTime          { get; set; }
    [Column]   public byte              ChangedFieldsCount { get; set; }
    /// <summary>
    /// LockType is typed as the BlankCheckLockType enum, so that type's mapping decides what is
    /// read from and written to the column.
    /// </summary>
    [Column]   public BlankCheckLockType LockType          { get; set; }
}
