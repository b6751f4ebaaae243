/*
 * Maps tables for print receivers, subjects, settings, volumes, queues, events, tasks, vertical
 * lines and QR codes to LinqToDB classes, and declares two read-only interfaces. Receivers,
 * PrimarySubjectCodes and QrCodes name the dbo schema. The other tables give only a table name, so
 * they resolve against the connection's default schema. Db2Volume implements IDb2Volume, which
 * exposes its columns through getters only, so code handed the interface cannot change them.
 * Columns marked Identity are filled by the database on insert.
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.DB2 {

	/// <summary>
	/// Устройства для печати
	/// </summary>
	[Table(Schema = "dbo", Name = "Receivers")]
	public class Db2Receiver {
		/// <summary>
		/// Id
		/// </summary>
		[Identity, PrimaryKey]
		public long Id { get; set; }
		/// <summary>
		/// Id родительского элемента
		/// </summary>
		[Column, Nullable]
		public long? ParentId { get; set; }
		/// <summary>
		/// Наименование
		/// </summary>
		[Column, NotNull]
		public string ReceiverName { get; set; }
		/// <summary>
		/// Дисциплина
		/// </summary>
		[Column, NotNull]
		public int Discipline { get; set; }
		/// <summary>
		/// Тип печатаемого документа
		/// </summary>
		[Column, Nullable]
		public byte? PrintDestination { get; set; }
		/// <summary>
		/// Источник
		/// </summary>
		[Column, Nullable]
		public string Source { get; set; }
		/// <summary>
		/// Id в источнике (например, q:PrinterLib/q:Ip)
		/// </summary>
		[Column, Nullable]
		public string SourceId { get; set; }
		/// <summary>
		/// Пароль доступа
		/// </summary>
		[Column, Nullable]
		public string Password { get; set; }
		/// <summary>
		/// Комментарий
		/// </summary>
		[Column, Nullable]
		public string Comment { get; set; }
		/// <summary>
		/// Редактировал
		/// </summary>
		[Column, NotNull]
		public string EditedBy { get; set; }
		/// <summary>
		/// Время редактирования
		/// </summary>
		[Column, NotNull]
		public DateTime EditTime { get; set; }
	}
	[Table(Schema = "dbo", Name = "PrimarySubjectCodes")]
	public class Db2Subject {
		/// <summary>
		/// The SubjID column is read as SubjectCode. The class marks no primary key.
		/// </summary>
		[Column("SubjID"), NotNull] public int SubjectCode { get; set; }
		[Column("SubjName"), Nullable] public string SubjectName { get; set; }
		[Column, Nullable] public int? TaskCount { get; set; }
		[Column, Nullable] public bool? IsUserDefined { get; set; }
	}
	[Table(Name = "Settings")]
	public class Db2Settings {
		/// <summary>
		/// Identity key: LinqToDB leaves it out of inserts and the database assigns it.
		/// </summary>
		[PrimaryKey, Identity]
		public int SettingID { get; set; }

		/// <summary>
		/// Each row pairs a section and setting name with a value and also carries user, batch
		/// definition, role and station numbers. All of them are NotNull, so a row needs a value
		/// for each.
		/// </summary>
		[Column, NotNull]
		public string SectionName { get; set; }

		[Column, NotNull]
		public string SettingName { get; set; }

		[Column, NotNull]
		public string SettingValue { get; set; }

		[Column, NotNull]
		public int UserID { get; set; }

		[Column, NotNull]
		public int BatchDefID { get; set; }

		[Column, NotNull]
		public int RoleID { get; set; }

		[Column, NotNull]
		public int StationID { get; set; }

		/// <summary>
		/// Комментарий
		/// </summary>
		[Column, NotNull] public string Comment { get; set; }
	}
	[Table(Name = "Volumes")]
	public class Db2Volume : IDb2Volume {
		[PrimaryKey, Identity]
		public int VolumeID { get; set; }
		[Column, NotNull]
		public string VolumeHostName { get; set; }
		[Column, NotNull]
		public int VolumePortNumber { get; set; }
		[Column, NotNull]
		public int VolumeLoadCoefficient { get; set; }
		[Column, Nullable]
		public string VolumeServerString { get; set; }
		[Column, Nullable]
		public string VolumeVersionInfo { get; set; }
	}

	[Table(Name = "Queues")]
	public class Db2Queues {
		[PrimaryKey, Identity]
		public int QueueID { get; set; }
		[Column, NotNull]
		public string QueueName { get; set; }
		/// <summary>
		/// QueueDocType and QueuePriority are bytes, which limits them to values from 0 through
		/// 255.
		/// </summary>
		[Column, NotNull]
		public byte QueueDocType { get; set; }
		[Column, NotNull]
		public int RoleID { get; set; }
		[Column, NotNull]
		public byte QueuePriority { get; set; }
		[Column, NotNull]
		public int QueueKey { get; set; }
	}
	[Table(Name = "USEEvents")]
	public class Db2UseEvents {
		[PrimaryKey, Identity]
		public int LogID { get; set; }
		[Column, NotNull]
		public DateTime LogTime { get; set; }
		/// <summary>
		/// CookieID is nullable here, unlike Db2Task.CookieID, which is required. Every other id
		/// and count in Db2UseEvents is NotNull.
		/// </summary>
		[Column, Nullable]
		public int? CookieID { get; set; }
		[Column, NotNull]
		public int OperID { get; set; }
		[Column, NotNull]
		public string Comment { get; set; }
		[Column, NotNull]
		public int TaskID { get; set; }
		[Column, NotNull]
		public int BatchID { get; set; }
		[Column, NotNull]
		public int MainDocID { get; set; }
		[Column, NotNull]
		public int QueueFromID { get; set; }
		[Column, NotNull]
		public int QueueToID { get; set; }
		[Column, NotNull]
		public int MainDocCount { get; set; }
		[Column, NotNull]
		public int PagesCount { get; set; }
		[Column, NotNull]
		public int FieldsCount { get; set; }
		/// <summary>
		/// Seconds are stored in single precision.
		/// </summary>
		[Column, NotNull]
		public float TotalTimeSec { get; set; }
	}
	[Table(Name = "Tasks")]
	public class Db2Task {
		[PrimaryKey, Identity]
		public int TaskID { get; set; }
		[Column, NotNull]
		public int CookieID { get; set; }
		[Column, NotNull]
		public int QueueID { get; set; }
		[Column, NotNull]
		public int Status { get; set; }
		[Column, NotNull]
		public int LockedDocCount { get; set; }
		/// <summary>
		/// These columns have no NotNull mark, and their nullable types let each of them hold null.
		/// </summary>
		[Column]
		public DateTime? BeginTime { get; set; }
		[Column]
		public DateTime? LastStatusChange { get; set; }
		[Column]
		public int? BatchID { get; set; }
		[Column]
		public int? UserIDLockedFor { get; set; }
		[Column]
		public bool? StateProcessed { get; set; }
	}
	[Table(Name = "VerticalLines")]
	public class Db2VerticalLine {
		/// <summary>
		/// BatchId is an identity key, so on insert the database assigns it rather than taking it
		/// from the caller.
		/// </summary>
		[PrimaryKey, Identity] public int BatchId { get; set; }
		[Column, NotNull] public bool Processed { get; set; }
		[Column] public int? ImagesCount { get; set; }
		[Column] public string ImageNames { get; set; }
	}
	[Table(Schema = "dbo", Name = "QrCodes")]
	public class Db2QrCode {
		[PrimaryKey, Identity]
		public int ID { get; set; }
		[Column, NotNull]
		public int BatchID { get; set; }
		[Column, NotNull]
		public string Barcode { get; set; }
		[Column, Nullable]
		public string QrCode { get; set; }
	}
	/// <summary>
	/// A read-only view of a Volumes row, implemented by Db2Volume.
	/// </summary>
	public interface IDb2Volume{
		int VolumeID { get; }
		string VolumeHostName { get; }
		int VolumePortNumber { get; }
		int VolumeLoadCoefficient { get; }
		string VolumeServerString { get; }
		string VolumeVersionInfo { get; }
	}
	/// <summary>
	/// These are read-only members only.
	/// </summary>
	public interface IDb2Exams {
		int ID { get; }
		string Name { get; }
		int? TaskCount { get; }
		bool? IsUserDefined { get; }
		string ExamDate { get; }
		int SubjectCode { get; }
		/// <summary>
		/// IsClosed, IsActive and IsAudioClosed are separate flags, so an exam can report any
		/// combination of them.
		/// </summary>
		bool IsClosed { get;  }
		bool IsActive { get; }
		bool IsAudioClosed { get;  }
	}
}
