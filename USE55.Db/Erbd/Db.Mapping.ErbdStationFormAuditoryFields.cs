/*
 * Maps rows of rbd_StationFormAuditoryFields to ErbdStationFormAuditoryFields. Each row links a
 * station form and a fields-helper entry to one auditorium code, and no member is marked
 * PrimaryKey.
 */
namespace USE55.Db.Erbd;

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

[Table("rbd_StationFormAuditoryFields")]
public class ErbdStationFormAuditoryFields
{
    [Column, NotNull] public Guid StationFormAuditoryFieldsId { get; set; }
    [Column, NotNull] public Guid StationFormId               { get; set; }
    [Column, NotNull] public int Region                       { get; set; }
    [Column, NotNull] public Guid StationFormsFieldsHelperId  { get; set; }
    [Column, NotNull] public string AuditoriumCode            { get; set; }
    [Column, Nullable] public Guid? AuditoriumID              { get; set; }
    /// <summary>
    /// The value is spread over three nullable columns of different types: an int, a string and a
    /// byte array.
    /// </summary>
    [Column, Nullable] public int?    FieldValue1             { get; set; }
    [Column, Nullable] public string  FieldValue2             { get; set; }
    [Column, Nullable] public byte[]  FieldValue3             { get; set; }
}
