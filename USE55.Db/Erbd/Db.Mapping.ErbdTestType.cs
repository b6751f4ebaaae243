/*
 * Maps rows of dat_TestTypes to ErbdTestType, keyed by TestTypeGlobalId. ToString returns GetText,
 * which returns TestTypeName, so a null name gives null.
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

[Table("dat_TestTypes")]
public class ErbdTestType
{
    [PrimaryKey] public int     TestTypeGlobalId    { get; set; }
    [Column] public decimal     SchemeVersionId     { get; set; }
    [Column] public int         TestTypeCode        { get; set; }
    [Column] public string      TestTypeName        { get; set; }

    public override string ToString() => GetText();

    public string GetText() => TestTypeName;
}
