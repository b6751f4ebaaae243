/*
 * Maps rows of GiaVerifControl.Blanks to Db5Blank for LinqToDB. Apart from Id, BatchId,
 * PageNumber, Barcode and VariantNumber, every column is a non-nullable bool, so each row reads as
 * a set of yes/no flags on one blank.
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

[Table("Blanks", Schema = "GiaVerifControl")]
public class Db5Blank
{
    /// <summary>
    /// No member is marked PrimaryKey, so the mapping supplies no key for entity-level updates or
    /// deletes.
    /// </summary>
    [Column]   public int    Id                             { get; set; }
    /// <summary>
    /// BatchId is an int, the same width as Db5Batch.Id, but no association between the two is
    /// declared here.
    /// </summary>
    [Column]   public int    BatchId                        { get; set; }
    [Column]   public short  PageNumber                     { get; set; }
    [Column]   public string Barcode                        { get; set; }
    [Column]   public short  VariantNumber                  { get; set; }
    [Column]   public bool   RevisionRequired               { get; set; }
    [Column]   public bool   HasEmptyFields                 { get; set; }
    [Column]   public bool   EmptyFieldsChecked             { get; set; }
    [Column]   public bool   HasReplacementFields           { get; set; }
    [Column]   public bool   ReplacementFieldsChecked       { get; set; }
    [Column]   public bool   Checked                        { get; set; }
    [Column]   public bool   CorrectionApplied              { get; set; }
    [Column]   public bool   CorrectionChangesExists        { get; set; }
    [Column]   public bool   TemplateMatchError             { get; set; }
    [Column]   public bool   TemplateMatchErrorFromAnswers  { get; set; }
    [Column]   public bool   TemplateMatchErrorFromEmpty    { get; set; }
}
