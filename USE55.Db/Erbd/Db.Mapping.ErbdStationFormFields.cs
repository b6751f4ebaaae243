/*
 * Maps rows of rbd_StationFormFields to ErbdStationFormFields. It has the same form, region and
 * fields-helper GUID columns as ErbdStationFormAuditoryFields but no auditorium columns, and it
 * holds one nullable int value with a nullable description.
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

[Table("rbd_StationFormFields")]
public class ErbdStationFormFields
{
    [Column, NotNull] public Guid StationFormFieldsId       { get; set; }
    [Column, NotNull] public Guid StationFormId             { get; set; }
    [Column, NotNull] public int Region                     { get; set; }
    [Column, NotNull] public Guid StationFormsFieldsHelperId{ get; set; }
    [Column, Nullable] public int?    FieldValue            { get; set; }
    [Column, Nullable] public string  FieldDesc             { get; set; }
}
