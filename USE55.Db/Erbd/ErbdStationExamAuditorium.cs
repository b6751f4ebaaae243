/*
 * Maps dbo.rbd_StationExamAuditory rows onto ErbdStationExamAuditorium for LinqToDB. Id is the
 * primary key and comes from StationExamAuditoryID. StationExamId reads the StationsExamsID
 * column, the same column that ErbdStationExam.Id maps to, so each row refers to one
 * ErbdStationExam through that Guid.
 */
using System;
using System.Linq.Expressions;

namespace USE55.Db.Erbd
{
	[global::LinqToDB.Mapping.TableAttribute("rbd_StationExamAuditory", Schema="dbo")]
	public class ErbdStationExamAuditorium
	{
		[global::LinqToDB.Mapping.ColumnAttribute("StationExamAuditoryID"), global::LinqToDB.Mapping.PrimaryKeyAttribute] public Guid Id { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int Region { get; set; }
		/// <summary>
		/// The explicit column name is needed because the property spelling StationExamId differs
		/// from the column StationsExamsID. Without it, LinqToDB would look for a column named
		/// StationExamId.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute("StationsExamsID"), global::LinqToDB.Mapping.NotNullAttribute] public Guid StationExamId { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public Guid StationId { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public Guid AuditoriumId { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int PlacesCount { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public DateTime CreateDate { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public DateTime UpdateDate { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime? ImportCreateDate { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime? ImportUpdateDate { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public bool? IsDeleted { get; set; }
		/// <summary>
		/// IsPreparation and ExamFormatCode are nullable, so code reading them must handle null,
		/// for example with == true or HasValue. Using .Value on a null throws
		/// InvalidOperationException.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public bool? IsPreparation { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public int? ExamFormatCode { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public bool IsAutoAppoint { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int LimitPotencial { get; set; }
	}
}
