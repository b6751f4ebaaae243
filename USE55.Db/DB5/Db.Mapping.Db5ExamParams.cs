/*
 * Maps rows of GiaVerifControl.ExamParams to Db5ExamParams. It carries the same subject, date,
 * test type and wave columns as Db5Exam, plus one threshold value.
 */
namespace USE55.Db.DB5;

using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB.DataProvider;
using LinqToDB.Expressions;
using LinqToDB.Linq;
using LinqToDB.Mapping;
using LinqToDB.SchemaProvider;

[Table("ExamParams", Schema = "GiaVerifControl")]
public class Db5ExamParams
{
    [Column] public int     SubjectCode             { get; set; }
    [Column] public string  SubjectName             { get; set; }
    [Column] public string  ExamDate                { get; set; }
    [Column] public int     TestTypeCode            { get; set; }
    [Column] public int     WaveCode                { get; set; }
    /// <summary>
    /// AnswerCheckThreshold is a byte, so it ranges from 0 to 255.
    /// </summary>
    [Column] public byte    AnswerCheckThreshold    { get; set; }
}
