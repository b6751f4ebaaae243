/*
 * Maps rows of res_HumanTests to ErbdHumanTest for LinqToDB. No Schema is given, so the generated
 * SQL names the table without a schema prefix. The key is composite, with HumanTestId first and
 * Region second, so entity-level updates and deletes must match both columns together.
 * ParticipantFK and PackageFK are renamed to Fk-suffixed properties, and every other column binds
 * by property name.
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

[Table("res_HumanTests")]
public class ErbdHumanTest
{
    /// <summary>
    /// Order=1 makes HumanTestId the first column of the two-column key.
    /// </summary>
    [PrimaryKey(Order=1)] public Guid HumanTestId                   { get; set; }
    [PrimaryKey(Order=2)]
    [Column("REGION")]    public int Region                         { get; set; }
    /// <summary>
    /// ParticipantFk and PackageFk take their column names from the attribute, so renaming these
    /// properties leaves the SQL unchanged.
    /// </summary>
    [Column("ParticipantFK")] public Guid ParticipantFk            { get; set; }
    [Column("PackageFK")]     public Guid PackageFk                 { get; set; }
    [Column] public string  FileName                                { get; set; }
    [Column] public int     RegionCode                              { get; set; }
    [Column] public string  DepartmentCode                          { get; set; }
    [Column] public int     TestTypeCode                            { get; set; }
    [Column] public int     WaveCode                                { get; set; }
    [Column] public int     SubjectCode                             { get; set; }
    [Column] public string  ExamDate                                { get; set; }
    [Column] public int     StationCode                             { get; set; }
    [Column] public string  AuditoriumCode                          { get; set; }
    [Column] public int     VariantCode                             { get; set; }
    [Column] public int     ProcessCondition                        { get; set; }
    [Column] public int     LicenseCondition                        { get; set; }
    [Column] public int     ReplicationCondition                    { get; set; }
    /// <summary>
    /// The ten Reserve columns are mapped as plain strings.
    /// </summary>
    [Column] public string  Reserve01                               { get; set; }
    [Column] public string  Reserve02                               { get; set; }
    [Column] public string  Reserve03                               { get; set; }
    [Column] public string  Reserve04                               { get; set; }
    [Column] public string  Reserve05                               { get; set; }
    [Column] public string  Reserve06                               { get; set; }
    [Column] public string  Reserve07                               { get; set; }
    [Column] public string  Reserve08                               { get; set; }
    [Column] public string  Reserve09                               { get; set; }
    [Column] public string  Reserve10                               { get; set; }
}
