/*
 * Maps rows of dbo.AudioBatchFileTasks to Db2AudioBatchFileTask for LinqToDB. Id is generated by
 * the database, while BatchFileId is a plain non-null int column with no declared association.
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

[Table("AudioBatchFileTasks", Schema = "dbo")]
public class Db2AudioBatchFileTask
{
    [PrimaryKey, Identity] public int        Id { get; set; }
    [Column, NotNull] public int             BatchFileId { get; set; }
    /// <summary>
    /// Number is a nullable byte, so a stored value is either null or within 0 to 255.
    /// </summary>
    [Column, Nullable] public byte?          Number { get; set; }
    [Column, NotNull] public DateTime        StartTime { get; set; }
    [Column, Nullable] public int?           Duration { get; set; }
    [Column, Nullable] public int?           Bitrate { get; set; }
    [Column, Nullable] public double?        MaxVolume { get; set; }
    [Column, Nullable] public double?        AvgVolume { get; set; }
    [Column, Nullable] public string         Hash { get; set; }
    [Column, Nullable] public int?           PhotoNumber { get; set; }
}
