/*
 * Maps rows of GiaVerifControl.Fields to Db5Field for LinqToDB, with one property per same-named
 * column. Each field is tied to a blank through BlankId.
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

[Table("Fields", Schema = "GiaVerifControl")]
public class Db5Field
{
    [Column]   public int        Id             { get; set; }
    [Column]   public int        BlankId        { get; set; }
    /// <summary>
    /// Kind is typed as the FieldKind enum, whose mapping decides the stored column value.
    /// </summary>
    [Column]   public FieldKind  Kind           { get; set; }
    [Column]   public byte       Number         { get; set; }
    [Column]   public string     Value          { get; set; }
    [Column]   public bool       Checked        { get; set; }
    [Column]   public short?     CheckedUserId  { get; set; }
    /// <summary>
    /// Left, Top, Right and Bottom are shorts, each limited to -32768 through 32767.
    /// </summary>
    [Column]   public short      Left           { get; set; }
    [Column]   public short      Top            { get; set; }
    [Column]   public short      Right          { get; set; }
    [Column]   public short      Bottom         { get; set; }
    [Column]   public bool       AnswerReplaced { get; set; }
}
