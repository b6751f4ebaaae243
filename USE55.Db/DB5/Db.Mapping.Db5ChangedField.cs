/*
 * Maps rows of GiaVerifControl.ChangedFields to Db5ChangedField, a field id paired with a string
 * value, with no key declared.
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

[Table("ChangedFields", Schema = "GiaVerifControl")]
public class Db5ChangedField
{
    [Column] public int    FieldId { get; set; }
    [Column] public string Value   { get; set; }
}
