/*
 * Maps rows of GiaVerifControl.Projects to Db5Project. Id is a short, the same width as
 * Db5Batch.ProjectId.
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

[Table("Projects", Schema = "GiaVerifControl")]
public class Db5Project
{
    [Column]              public short     Id              { get; set; }
    [Column]              public string    Name            { get; set; }
    [Column]              public string    ErbdName        { get; set; }
    /// <summary>
    /// FailureCount is a byte, so it holds 0 to 255. LastFailureTime is nullable, so a row may have
    /// no time stored.
    /// </summary>
    [Column]              public byte      FailureCount    { get; set; }
    [Column]              public DateTime? LastFailureTime { get; set; }
}
