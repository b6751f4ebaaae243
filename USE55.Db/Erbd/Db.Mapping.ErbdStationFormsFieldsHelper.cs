/*
 * Maps rows of rbdc_StationFormsFieldsHelper to ErbdStationFormsFieldsHelper. Its
 * StationFormsFieldsHelperId matches by name the column carried by ErbdStationFormFields and
 * ErbdStationFormAuditoryFields.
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

[Table("rbdc_StationFormsFieldsHelper")]
public class ErbdStationFormsFieldsHelper
{
    [Column, NotNull] public Guid StationFormsFieldsHelperId { get; set; }
    [Column, NotNull] public int StationFormType             { get; set; }
    [Column, NotNull] public int StationFormNumber           { get; set; }
    [Column, NotNull] public string StationFormName          { get; set; }
    [Column, NotNull] public int SortBy                      { get; set; }
}
