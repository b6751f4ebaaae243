/*
 * Maps rows of the dbo.sht_Sheets_R table onto ErbdSheetR through LinqToDB attributes, so queries
 * over this type are turned into SQL against that table and their results are filled into these
 * properties. No ColumnAttribute here passes a name, so each column name is taken from its
 * property name as spelled. The class holds no logic and no shared state. NotNull and Nullable
 * only set LinqToDB's column metadata, and C# itself still lets any string property here be set to
 * null.
 */
using System;
using System.Linq.Expressions;

namespace USE55.Db.Erbd
{
	/// <summary>
	/// Schema="dbo" makes the generated SQL qualify the table as dbo.sht_Sheets_R instead of
	/// relying on the connection's default schema.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("sht_Sheets_R", Schema="dbo")]
	public class ErbdSheetR
	{
		/// <summary>
		/// REGION and RegionCode map to two separate NotNull int columns, and this class does
		/// nothing to keep them in step.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int REGION { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public Guid SheetID { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public Guid PackageFK { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string FileName { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int RegionCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string DepartmentCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int TestTypeCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int SubjectCode { get; set; }
		/// <summary>
		/// ExamDate is a string column here, unlike the DateTime ExamDate of ErbdStationForm and
		/// ErbdStationFormAct, so joining or comparing them needs an explicit conversion, and
		/// sorting on this one follows text order, not date order.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string ExamDate { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int StationCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string AuditoriumCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Barcode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string CRC { get; set; }
		/// <summary>
		/// DataType.Xml tells LinqToDB to send Info as an XML-typed parameter rather than as plain
		/// text, but the property stays a string, so any parsing of the XML is left to the code
		/// that reads it.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute(DataType=global::LinqToDB.DataType.Xml), global::LinqToDB.Mapping.NullableAttribute] public string Info { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public Guid ParticipantID { get; set; }
		/// <summary>
		/// NotNull value-type columns such as SchoolCode, Sex and ImageNumber start at their C#
		/// default on a new instance, so inserting an ErbdSheetR without setting SchoolCode writes
		/// 0 for it.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int SchoolCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Surname { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Name { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string SecondName { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string DocumentSeries { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string DocumentNumber { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string DocumentHash { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int Sex { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int ImageNumber { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int VariantCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public bool HasSignature { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int Condition { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int ProjectBatchID { get; set; }
		/// <summary>
		/// Reserve01 through Reserve10 are ten nullable string columns with no mapping options
		/// beyond the column name, and LinqToDB handles them like any other text column.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Reserve01 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Reserve02 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Reserve03 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Reserve04 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Reserve05 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Reserve06 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Reserve07 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Reserve08 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Reserve09 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Reserve10 { get; set; }
	}
}
