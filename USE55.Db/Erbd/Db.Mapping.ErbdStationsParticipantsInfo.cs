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

/// <summary>
/// Maps rows of ftcv_StationsParticipantsInfo to ErbdStationsParticipantsInfo for LinqToDB. Each
/// row holds station and auditorium ids, codes and names, exam columns, and seat and participant
/// counts. No member is marked PrimaryKey.
/// </summary>
[Table("ftcv_StationsParticipantsInfo")]
public class ErbdStationsParticipantsInfo
{
    /// <summary>
    /// REGION keeps the upper-case column name as its property name, whereas ErbdHumanTest maps the
    /// same column name to a Region property through Column("REGION").
    /// </summary>
    [Column, NotNull]  public int          REGION                  { get; set; }
    [Column, NotNull]  public Guid         StationID               { get; set; }
    [Column, NotNull]  public Guid         AuditoriumID            { get; set; }
    [Column, NotNull]  public int          TestTypeCode            { get; set; }
    [Column, NotNull]  public int          ExamGlobalID            { get; set; }
    [Column, NotNull]  public int          SubjectCode             { get; set; }
    [Column, Nullable] public string       SubjectName             { get; set; }
    [Column, NotNull]  public string       ExamDate                { get; set; }
    [Column, NotNull]  public int          StationCode             { get; set; }
    [Column, NotNull]  public string       StationName             { get; set; }
    [Column, NotNull]  public string       AuditoriumCode          { get; set; }
    [Column, NotNull]  public string       AuditoriumName          { get; set; }
    [Column, NotNull]  public int          LimitPotencial          { get; set; }
    /// <summary>
    /// The counts from SeatsCount down are nullable, so a missing count reads as null rather than
    /// zero, while LimitPotencial is non-null.
    /// </summary>
    [Column, Nullable] public int?         SeatsCount              { get; set; }
    [Column, Nullable] public int?         WithDisablilities       { get; set; }
    [Column, Nullable] public int?         SpecialParticipants     { get; set; }
    [Column, Nullable] public int?         ParticipantsTotal       { get; set; }
}
