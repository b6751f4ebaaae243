/*
 * Maps rows of GiaVerifControl.Batches to Db5Batch for LinqToDB, binding each property by name to
 * the column of the same name.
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

[Table("Batches", Schema = "GiaVerifControl")]
public class Db5Batch
{
    /// <summary>
    /// No member carries PrimaryKey or Identity, so Id is written on insert like any other column,
    /// and entity-level updates or deletes have no key to match on.
    /// </summary>
    [Column]              public int       Id                     { get; set; }
    [Column]              public short     ProjectId              { get; set; }
    [Column]              public int       ProjectBatchId         { get; set; }
    [Column]              public byte      SubjectCode            { get; set; }
    /// <summary>
    /// ExamDate is mapped as a string, not a DateTime, so comparisons on it are text comparisons.
    /// </summary>
    [Column]              public string    ExamDate               { get; set; }
    [Column]              public DateTime? LastEventTime          { get; set; }
    [Column]              public int       VerificatorUserId      { get; set; }
    [Column]              public bool      VariantStatCalculated  { get; set; }
}
