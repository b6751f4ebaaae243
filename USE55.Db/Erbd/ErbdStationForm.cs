/*
 * Maps rbd_StationForm rows onto ErbdStationForm for LinqToDB. The TableAttribute gives no schema,
 * so the generated SQL leaves the table name unqualified and the server resolves it through the
 * connection's default schema. Each column name is the property name as spelled, and the class
 * carries no logic of its own.
 */
using System;
using System.Linq.Expressions;

namespace USE55.Db.Erbd
{
	[global::LinqToDB.Mapping.TableAttribute("rbd_StationForm")]
	public class ErbdStationForm
	{
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public Guid StationFormId { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int StationFormType { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int Region { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int RegistrationCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int GovermentCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int StationCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int SubjectCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public DateTime ExamDate { get; set; }
		/// <summary>
		/// CurrentPage and CountPage are independent NotNull ints. Nothing in this class keeps
		/// CurrentPage within 1..CountPage, so any such range has to be kept by whatever code fills
		/// the row.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int CurrentPage { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int CountPage { get; set; }
		/// <summary>
		/// GovermentID, StationID and ExamGlobalID are nullable, unlike the NotNull int codes above
		/// them, so a row can carry those codes while these three values are still null.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public Guid? GovermentID { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public Guid? StationID { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public int? ExamGlobalID { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public bool IsTOM { get; set; }
		/// <summary>
		/// NotNull on the string ProjectName only marks the column as non-nullable for LinqToDB,
		/// and C# still accepts null for it.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string ProjectName { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string IDCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int ProjectBatchId { get; set; }
	}
}
