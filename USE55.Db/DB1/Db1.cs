/*
 * Maps five tables in the dbo schema to LinqToDB classes: stored files, users, user-role links,
 * per-exam monitoring status and short names for statistics reports. Each property maps to the
 * column of the same name unless the attribute gives a Name, so renaming a property without adding
 * a Name changes the column it reads. Db1File carries several binary payload columns and one text
 * column, along with the confirmed, locked and ready flags and the exam keys.
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.DB1 {
	[Table(Schema = "dbo", Name = "useFiles")]
	public class Db1File {
		/// <summary>
		/// Primary key, so LinqToDB calls that take a whole Db1File find the row by this Guid, read
		/// from column ID.
		/// </summary>
		[PrimaryKey, Column(Name = "ID")] public Guid Id { get; set; }
		/// <summary>
		/// Typed as Db1FileTypes, whose members run from 1 to 4, so a new object left at its
		/// default of 0 matches none of them.
		/// </summary>
		[Column] public Db1FileTypes FileType { get; set; }
		[Column] public string ProjectName { get; set; }
		[Column] public string FileName { get; set; }
		[Column] public int TestType { get; set; }
		[Column] public int SubjectCode { get; set; }
		/// <summary>
		/// Held as a string rather than a DateTime, so filters and ordering on it compare text.
		/// </summary>
		[Column] public string ExamDate { get; set; }
		[Column, Nullable] public int? StationCode { get; set; }
		[Column(CanBeNull = true)] public byte[] Data1 { get; set; }
		[Column(CanBeNull = true)] public byte[] Data2 { get; set; }
		[Column] public DateTime Created { get; set; }
		[Column(CanBeNull = true)] public byte[] Data { get; set; }
		[Column(CanBeNull = true, Name = "DS")]
		public string DataJson { get; set; }
		/// <summary>
		/// Stored in column Conf. Because it is nullable it has three states, and null is distinct
		/// from false.
		/// </summary>
		[Column(CanBeNull = true, Name = "Conf")]
		public bool? Confirmed { get; set; }
		[Column(CanBeNull = true)]
		public DateTime? Locked { get; set; }
		[Column]
		public bool Ready { get; set; }
		/// <summary>
		/// Stored in column Batch. It is not nullable, so every row carries a batch number.
		/// </summary>
		[Column(Name = "Batch")]
		public int BatchId { get; set; }
		[Column(CanBeNull = true, Name = "InspResult")]
		public byte[] InspectionResult { get; set; }
	}
	[Table(Schema = "dbo", Name = "useUsers")]
	public class Db1Users {
		/// <summary>
		/// No member of Db1Users is marked as a primary key.
		/// </summary>
		[Column, NotNull] public int UserID { get; set; }
		[Column, NotNull] public string UserName { get; set; }
		[Column, NotNull] public string UserFIO { get; set; }
		/// <summary>
		/// The password is mapped as binary data, not as text.
		/// </summary>
		[Column, NotNull] public byte[] Password { get; set; }
		[Column, NotNull] public int UserTypeID { get; set; }
		[Column, Nullable] public string DBUserName { get; set; }
		[Column, Nullable] public string DBUserSeed { get; set; }
		[Column, NotNull] public int Deleted { get; set; }
	}
	[Table(Schema = "dbo", Name = "useUserRoles")]
	public class Db1UserRoles {
		[Column, NotNull] public int UserID { get; set; }
		[Column, NotNull] public int RoleID { get; set; }
	}
	[Table(Schema = "dbo", Name = "WebMonitoingStatus")]
	public class WebMonitoingStatus {
		[Column("ID"), PrimaryKey]
		public Guid Id { get; set; }
		/// <summary>
		/// Название проекта
		/// </summary>
		[Column, NotNull]
		public string ProjectName { get; set; }
		/// <summary>
		/// Код предмета
		/// </summary>
		[Column, NotNull]
		public int SubjectCode { get; set; }
		/// <summary>
		/// Дата экзамена
		/// </summary>
		[Column, NotNull]
		public string ExamDate { get; set; }
		/// <summary>
		/// Тип задачи
		/// </summary>
		[Column, NotNull]
		public int ExamTaskType { get; set; }
		/// <summary>
		/// Завершен ли сбор файлов
		/// </summary>
		[Column, Nullable]
		public DateTime? ScanningLastStatusChange { get; set; }
	}
	/// <summary>
	/// Сводная статистика создания ERБД сведений об экзаменационных работах
	/// </summary>
	[Table(Schema = "dbo", Name = "StatReportsShortNames")]
	public class Db1StatReportsShortName {
		/// <summary>
		/// Id
		/// </summary>
		[ PrimaryKey, Identity ]
		public int Id { get; set; }
		/// <summary>
        /// Полное наименование ЭРБД
        /// </summary>
		[Column( Length = 50, CanBeNull = false, SkipOnUpdate = true )]
		public string ErbdName { get; set; }
		/// <summary>
        /// Код АТЕ
        /// </summary>
		[Column( CanBeNull = true, SkipOnUpdate = true )]
		public int? GovernmentCode { get; set; }
		/// <summary>
		/// Код АТЕ ПП
		/// </summary>
		[Column( CanBeNull = true, SkipOnUpdate = true )]
		public int? AreaCode { get; set; }
		/// <summary>
		/// Краткое наименование ЭРБД
		/// </summary>
		[Column( Length = 150, CanBeNull = false )]
		public string ShortName { get; set; }
	}
}
