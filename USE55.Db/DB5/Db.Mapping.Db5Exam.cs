/*
 * Maps rows of GiaVerifControl.Exams to Db5Exam for LinqToDB. Each row holds the subject, date,
 * test type and wave columns, a run of int counters, and bool state flags. No member is marked
 * PrimaryKey, so the mapping itself gives no key. The same subject, date, test type and wave
 * columns also appear on Db5ExamParams.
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

[Table("Exams", Schema = "GiaVerifControl")]
public class Db5Exam
{
    /// <summary>
    /// SubjectCode is an int here but a byte on Db5Batch, so comparing the two widens the byte, and
    /// a value above 255 in this table can never equal a batch's code.
    /// </summary>
    [Column]              public int       SubjectCode                     { get; set; }
    [Column]              public string    SubjectName                     { get; set; }
    [Column]              public string    ExamDate                        { get; set; }
    [Column]              public int       TestTypeCode                    { get; set; }
    [Column]              public int       WaveCode                        { get; set; }
    [Column]              public bool      Closed                          { get; set; }
    /// <summary>
    /// The counter columns are non-nullable ints, so every counter always reads as a number and
    /// never as null.
    /// </summary>
    [Column]              public int       AwatingBlanksCount              { get; set; }
    [Column]              public int       VerifiedBlanksCount             { get; set; }
    [Column]              public int       ExistingBlanksCount             { get; set; }
    [Column]              public int       EmptyCount                      { get; set; }
    [Column]              public int       DefectedCount                   { get; set; }
    [Column]              public int       ReplacementCount                { get; set; }
    [Column]              public int       CompletedBlanksCount            { get; set; }
    [Column]              public int       AnswerFieldCount                { get; set; }
    [Column]              public bool      HasAnyCheckedField              { get; set; }
    [Column]              public int       CorrectionAppliedCount          { get; set; }
    [Column]              public int       CorrectionChangesExistsCount    { get; set; }
    [Column]              public bool      ControlFinished                 { get; set; }
    [Column]              public bool      CorrectionProcessFinished       { get; set; }
    [Column]              public DateTime? FullStatUpdateTime              { get; set; }
}
