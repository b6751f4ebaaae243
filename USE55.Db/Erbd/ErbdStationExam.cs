/*
 * Maps dbo.rbd_StationsExams rows onto ErbdStationExam for LinqToDB, with Id as the primary key
 * read from the StationsExamsID column. ErbdStationExamAuditorium.StationExamId maps to a column
 * of that same name, which lets the two types be joined on that Guid.
 */
using System;
using System.Linq.Expressions;

namespace USE55.Db.Erbd
{
	[global::LinqToDB.Mapping.TableAttribute("rbd_StationsExams", Schema="dbo")]
	public class ErbdStationExam
	{
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int Region { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute("StationsExamsID"), global::LinqToDB.Mapping.PrimaryKeyAttribute] public Guid Id { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public Guid StationId { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public int ExamGlobalId { get; set; }
		/// <summary>
		/// PlacesCount is int? here, while ErbdStationExamAuditorium.PlacesCount is a non-null int,
		/// so comparing or summing the two must handle a null on this side.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public int? PlacesCount { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public bool LockOnStation { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public DateTime CreateDate { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public DateTime UpdateDate { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime? ImportCreateDate { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public DateTime? ImportUpdateDate { get; set; }
		/// <summary>
		/// IsDeleted has three states. In C#, x.IsDeleted != true holds for both null and false,
		/// while x.IsDeleted == false leaves out the rows where it is null.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public bool? IsDeleted { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public bool IsAutoAppoint { get; set; }
	}
}
