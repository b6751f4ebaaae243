/*
 * Maps rows of dat_Subjects to ErbdSubject, keyed by SubjectGlobalId, and supplies display text.
 * ToString and GetText both return SubjectName, so a null name yields null.
 */
namespace USE55.Db.Erbd;

using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB.DataProvider;
using LinqToDB.Expressions;
using LinqToDB.Linq;
using LinqToDB.Mapping;
using LinqToDB.SchemaProvider;

[Table("dat_Subjects")]
public class ErbdSubject
{
    [PrimaryKey] public int     SubjectGlobalId     { get; set; }
    [Column] public decimal     SchemeVersionId     { get; set; }
    [Column] public int         TestTypeCode        { get; set; }
    [Column] public int         SubjectCode         { get; set; }
    [Column] public string      SubjectName         { get; set; }
    [Column] public bool        NeedThirdCheck      { get; set; }
    [Column] public int         TaskAmountA         { get; set; }
    [Column] public int         TaskAmountB         { get; set; }
    [Column] public int         TaskAmountC         { get; set; }
    [Column] public int         TaskAmountD         { get; set; }

    public override string ToString() => GetText();

    public string GetText() => SubjectName;

    /// <summary>
    /// SubjectCode is formatted with "0#", which pads it to at least two digits: code 5 with name
    /// Physics gives "[05] Physics", while code 123 stays "123". A null name leaves just "[05] ".
    /// </summary>
    public string GetTextExt() => "[" + SubjectCode.ToString("0#") + "] " + SubjectName;
}
