/*
 * Maps SQL Server tables to plain classes for LinqToDB, one class per table, so that queries and
 * inserts can use typed rows. Each class holds only attributes and auto-properties. The Table
 * attribute names the table, PrimaryKey marks the key, Identity marks a key the database
 * generates, and Column with CanBeNull records whether the column can be null. No associations are
 * declared, so any link between tables, such as rows that share an ExpertID, ExamID or BatchID
 * value, has to be joined explicitly in queries.
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
	/// <summary>
	/// The schema is given here, so the generated SQL names dbo directly. Classes below without a
	/// Schema rely on the connection's default schema.
	/// </summary>
	[Table("AudioExperts", Schema="dbo")]
	public class Db2AudioExpert
	{
		/// <summary>
		/// This key is not marked Identity, so LinqToDB includes it in the insert. The caller must
		/// pick a value that is not already taken, or the insert fails on the primary key.
		/// </summary>
		[PrimaryKey] public int ExpertID { get; set; } // int

		/// <summary>
		/// CanBeNull=false only describes the column to LinqToDB. A C# string property can still
		/// hold null, and the mapping itself does not stop such a value from being sent in an
		/// insert or update.
		/// </summary>
		[Column(CanBeNull=false)           ] public string Name       { get; set; } // nvarchar(50)
		[Column(CanBeNull=false)           ] public string Surname    { get; set; } // nvarchar(50)
		[Column(CanBeNull=false)           ] public string Patronymic { get; set; } // nvarchar(50)
		[Column(CanBeNull=false)           ] public bool   AllowOVZ   { get; set; } // bit
		/// <summary>
		/// Password is the only column of this class marked CanBeNull=true, so an expert row may
		/// have it left as NULL.
		/// </summary>
		[Column(CanBeNull=true)            ] public string Password   { get; set; } // nvarchar(50)
		[Column(CanBeNull=false)           ] public int    DocType    { get; set; } // int
		[Column(CanBeNull=false)           ] public string DocSeries  { get; set; } // char(4)
		[Column(CanBeNull=false)           ] public string DocNumber  { get; set; } // char(6)
		/// <summary>
		/// BirthYear and Education are short to match the smallint columns noted beside them, which
		/// hold -32768 to 32767.
		/// </summary>
		[Column(CanBeNull=false)           ] public short BirthYear  { get; set; } // smallint
		[Column(CanBeNull=false)           ] public string Seniority  { get; set; } // char(3)
		[Column(CanBeNull=false)           ] public short Education  { get; set; } //  smallint
		[Column(CanBeNull=false)           ] public string FIO    { get; set; } // nvarchar(152)
		[Column(CanBeNull=false)           ] public bool IsActive    { get; set; } // bit
		[Column(CanBeNull=false)           ] public int    Sex        { get; set; } // int

	}

	/// <summary>
	/// Each row pairs an ExpertID with an ExamID. The three nullable short columns read back as a
	/// null Nullable&lt;short&gt;, not zero, when the database holds NULL.
	/// </summary>
	[Table("AudioExpertExams", Schema="dbo")]
	public class Db2AudioExpertExam
	{
		/// <summary>
		/// Identity makes LinqToDB leave ID out of the INSERT column list. InsertWithIdentity
		/// returns the value the database generated, while a plain Insert leaves this property
		/// unchanged.
		/// </summary>
		[PrimaryKey, Identity] public int ID { get; set; } // int
		[Column(CanBeNull=false),] public int ExpertID { get; set; } // int
		[Column(CanBeNull=false),] public int ExamID { get; set; } // int
		[Column ] public short? AllowThird { get; set; } // smallint
		[Column ] public short? AllowCrossCheck { get; set; } // smallint
		[Column ] public short? Category { get; set; } // smallint
	}

	/// <summary>
	/// Started is required, while EndTime and IsRemote are nullable, so a session row can hold a
	/// start time with EndTime still NULL.
	/// </summary>
	[Table("AudioExpertSessions", Schema="dbo")]
	public class Db2AudioExpertSession
	{
		[PrimaryKey, Identity] public int ID { get; set; } // int
		[Column(CanBeNull=false),] public int ExpertID { get; set; } // int
		[Column(CanBeNull=false),] public int ProtocolID { get; set; } // int
		[Column ] public string CompName { get; set; } // nvarchar(50)
		/// <summary>
		/// The trailing comment gives smalldatetime. A column of that SQL Server type keeps time
		/// only to the minute and covers a narrower range of dates than DateTime.
		/// </summary>
		[Column(CanBeNull=false),] public DateTime Started { get; set; } // smalldatetime
		[Column ] public DateTime? EndTime { get; set; } // smalldatetime
		[Column ] public bool? IsRemote { get; set; } // bit

	}

	/// <summary>
	/// None of these Column attributes sets CanBeNull, so LinqToDB infers it from the property
	/// type: not nullable for int and DateTime, nullable for the string.
	/// </summary>
	[Table("AudioFlashes", Schema="dbo")]
	public class Db2AudioFlash
	{
		[PrimaryKey, Identity] public int Id { get; set; } // int
		[Column] public int UserId { get; set; } // int
		[Column] public string CompName { get; set; } // nvarchar(50)
		[Column] public DateTime Created { get; set; } // smalldatetime
	}

	/// <summary>
	/// Fifteen nullable short columns, C1 through C15, follow the identity key. A NULL in any of
	/// them reads back as null, so code that sums or compares them has to handle missing values.
	/// </summary>
	[Table("AudioMarks", Schema="dbo")]
	public class Db2AudioMark
	{
		[PrimaryKey, Identity] public int ID { get; set; } // int
		[Column ] public short? C1 { get; set; } // smallint
		[Column ] public short? C2 { get; set; } // smallint
		[Column ] public short? C3 { get; set; } // smallint
		[Column ] public short? C4 { get; set; } // smallint
		[Column ] public short? C5 { get; set; } // smallint
		[Column ] public short? C6 { get; set; } // smallint
		[Column ] public short? C7 { get; set; } // smallint
		[Column ] public short? C8 { get; set; } // smallint
		[Column ] public short? C9 { get; set; } // smallint
		[Column ] public short? C10 { get; set; } // smallint
		[Column ] public short? C11 { get; set; } // smallint
		[Column ] public short? C12 { get; set; } // smallint
		[Column ] public short? C13 { get; set; } // smallint
		[Column ] public short? C14 { get; set; } // smallint
		[Column ] public short? C15 { get; set; } // smallint

	}

	/// <summary>
	/// BeginDate, IsAnnulled and IsRemote are required, while EndDate and BatchID may be NULL, so a
	/// protocol row can exist with neither of those recorded.
	/// </summary>
	[Table("AudioProtocols", Schema="dbo")]
	public class Db2AudioProtocol
	{
		[PrimaryKey, Identity] public int ID { get; set; } // int
		[Column(CanBeNull=false),] public int ExpertID { get; set; } // int
		[Column(CanBeNull=false),] public int ExamID { get; set; } // int
		[Column(CanBeNull=false),] public DateTime BeginDate { get; set; } // smalldatetime
		[Column ] public DateTime? EndDate { get; set; } // smalldatetime
		[Column ] public int? BatchID { get; set; } // int
		[Column(CanBeNull=false),] public bool IsAnnulled { get; set; } // bit
		[Column(CanBeNull=false),] public bool IsRemote { get; set; } // bit
	}

	/// <summary>
	/// ProtocolID, BatchFileID and RowNumber are required ints, but MarkID is int?, so a row may
	/// have no MarkID at all. No uniqueness is declared in this mapping for RowNumber within a
	/// ProtocolID.
	/// </summary>
	[Table("AudioProtocolStrings", Schema="dbo")]
	public class Db2AudioProtocolString
	{
		[PrimaryKey, Identity] public int ID { get; set; } // int
		[Column(CanBeNull=false),] public int ProtocolID { get; set; } // int
		[Column(CanBeNull=false),] public int BatchFileID { get; set; } // int
		[Column ] public int? MarkID { get; set; } // int
		[Column(CanBeNull=false),] public bool IsThird { get; set; } // bit
		[Column(CanBeNull=false),] public bool IsAnnulled { get; set; } // bit
		[Column(CanBeNull=false),] public int  RowNumber { get; set; } // int
	}


	/// <summary>
	/// The named form Table(Name = ...) sets the same table name as the positional form used
	/// elsewhere in this file.
	/// </summary>
	[Table(Name = "AuditoriumLock", Schema = "dbo")]
	public class Db2AuditoriumLock
	{
		[PrimaryKey, Identity] public int Id { get; set; }  // int(10)

		[Column(CanBeNull = false)] public int ExamId { get; set; }  // int(10)
		[Column(CanBeNull = false)] public int StationCode { get; set; }  // int(10)
		[Column(CanBeNull = false)] public int AuditoriumNumber { get; set; }   // int(10)
		[Column(CanBeNull = false)] public int Type { get; set; }  // int(10)

		/// <summary>
		/// Time is the lock's only nullable column. Its datetime type keeps fractions of a second,
		/// unlike the smalldatetime columns above.
		/// </summary>
		[Column(CanBeNull = true)]  public DateTime? Time { get; set; }   // datetime

	}

	/// <summary>
	/// No Schema is given, so the SQL refers to BatchDefs without a schema and the server resolves
	/// the name against the connection's default schema.
	/// </summary>
	[Table("BatchDefs")]
	public class Db2BatchDef
	{
		[PrimaryKey, Identity] public int BatchDefID { get; set; } // int
		[Column(CanBeNull=false),] public string BatchDefName { get; set; } // nvarchar(150)
		[Column ] public string Comment { get; set; } // nvarchar(1000)
		[Column(CanBeNull=false),] public string ModelBatchPath { get; set; } // nvarchar(260)
		[Column(CanBeNull=false),] public string ModelBatchName { get; set; } // nvarchar(260)
		[Column(CanBeNull=false),] public int CurrVersion { get; set; } // smallint
		[Column(CanBeNull=false),] public int Priority { get; set; } // tinyint
		[Column(CanBeNull=false),] public int BatchClassID { get; set; } // smallint
		[Column(CanBeNull=false),] public bool WaitVd { get; set; } // bit
	}

	/// <summary>
	/// BatchID is the key and is not generated, so the caller supplies it and there is at most one
	/// row per BatchID. The three required counts are written as 0 when left unset, while the last
	/// three may be NULL.
	/// </summary>
	[Table("BatchesImagesCount")]
	public class Db2BatchImagesCount
	{
		[PrimaryKey, NotNull] public int BatchID { get; set; }      // int(10)

		[Column(CanBeNull = false)] public int ImagesCount { get; set; }      // int(10)
		[Column(CanBeNull = false)] public int Blank2List2Count { get; set; } // int(10)
		[Column(CanBeNull = false)] public int Blank2DopCount { get; set; }   // int(10)

		[Column(CanBeNull = true)] public int? Blank2List1Count { get; set; } // int(10)
		[Column(CanBeNull = true)] public int? Blank1Count { get; set; }      // int(10)
		[Column(CanBeNull = true)] public int? BlankRCount { get; set; }      // int(10)
	}

	[Table("BatchImageRevisions", Schema="dbo")]
	public class Db2BatchImageRevision
	{
		[PrimaryKey, Identity] public int Id { get; set; } // int
		[Column(CanBeNull=false),] public int BatchId { get; set; } // int
		/// <summary>
		/// An MD5 digest is 16 bytes, which matches the binary(16) width noted for this byte array.
		/// </summary>
		[Column(CanBeNull=false),] public byte[] Md5 { get; set; } // binary(16)
		[Column(CanBeNull=false),] public bool VerticalSeparatorDetected { get; set; } // bit
	}

	/// <summary>
	/// Several properties here set a column Name that differs from the property name. LINQ
	/// expressions use the C# name, and the generated SQL uses the mapped column.
	/// </summary>
	[Table("useBlanksC")]
	public class Db2BlankC
	{
		[PrimaryKey, Column(Name = "BlankID")]
		public int BlankId { get; set; } // int

		/// <summary>
		/// ExamId is stored in the column SubjectCode, so a LINQ filter on ExamId becomes a
		/// condition on SubjectCode in SQL.
		/// </summary>
		[Column(Name = "SubjectCode")]
		public int ExamId { get; set; } // int

		[Column(CanBeNull = false)] public string Identifier { get; set; } // nvarchar(10)
		[Column()] public short Checked { get; set; } // smallint
		[Column] public int? IsEmpty { get; set; } // bit

		[Column(Name = "BatchID", CanBeNull = false)]
		public int BatchId { get; set; } // int

		[Column(CanBeNull = false)] public int PaperSize { get; set; } // int
		[Column] public DateTime? ScanTime { get; set; } // datetime
		[Column] public DateTime? EndTime { get; set; } // datetime
		[Column(CanBeNull = false)] public int PageNumber { get; set; } // int
		[Column(CanBeNull = false)] public int PagesCount { get; set; } // int

		/// <summary>
		/// Column("OutsideVolumeID") sets the column name positionally, the same as Column(Name =
		/// ...).
		/// </summary>
		[Column("OutsideVolumeID")] public int? OutsideVolumeId { get; set; } // int
		[Column(CanBeNull = false)] public int RegionCode { get; set; } // int
		[Column] public int? VariantNumber { get; set; } // int
		[Column] public short? NeedThird { get; set; } // smallint(5)

		[Column] public string LocalNumber { get; set; } // nvarchar(20)
		[Column] public string OutsideFolderName { get; set; } // nvarchar(50)
		[Column] public string OutsideBatchName { get; set; } // nvarchar(50)

		[Column(CanBeNull = false)] public int EmptyFlag { get; set; } // tinyint
		[Column] public int? Locked { get; set; } // int
		[Column] public int? PreNatal { get; set; } // int

		[Column] public string LocalNumberIndex { get; set; } // nchar(10)
		[Column] public string IdentifierIndex { get; set; } // nchar(10)
	}

	/// <summary>
	/// Most flags map to lower-case column names such as isPoint through explicit names, while
	/// NeedAcceptance uses its property name as its column.
	/// </summary>
	[Table("BlankTypes")]
	public class Db2BlankType
	{
		[PrimaryKey, Column(Name = "ID")]
		public int Id { get; set; } // int

		[Column(Name = "")] public string Name { get; set; }
		[Column(Name = "isPoint")] public bool IsPoint { get; set; }
		[Column(Name = "isAuditorium")] public bool IsAuditorium { get; set; }
		[Column(Name = "isDescription")] public bool IsDescription { get; set; }
		[Column(Name = "isID")] public bool IsId { get; set; }
		/// <summary>
		/// IsUserDefined is the only nullable flag in this class, so a NULL in that column reads
		/// back as null rather than false.
		/// </summary>
		[Column(Name = "IsUserDefined")] public bool? IsUserDefined { get; set; }
		[Column] public bool NeedAcceptance { get; set; }
	}

	/// <summary>
	/// Apart from the identity key, every column except Md5 is marked CanBeNull=false, so Md5 is
	/// the only column a file row may leave NULL.
	/// </summary>
	[Table("ComputerAnswerFile", Schema="dbo")]
	public class Db2ComputerAnswerFile
	{
		[PrimaryKey, Identity] public int Id { get; set; } // int
		[Column(CanBeNull=false),] public string FileName { get; set; } // nvarchar(50)
		[Column(CanBeNull=false),] public int Status { get; set; } // int
		[Column(CanBeNull=false),] public int ExamId { get; set; } // int
		[Column(CanBeNull=false),] public int StationCode { get; set; } // int
		[Column(CanBeNull=false),] public int AuditoriumNumber { get; set; } // int
		[Column(CanBeNull=false),] public int ComputerNumber { get; set; } // int
		[Column(CanBeNull=false),] public string TaskNumber { get; set; } // nvarchar(10)
		[Column(CanBeNull=false),] public DateTime CreationTime { get; set; } // datetime
		[Column(CanBeNull=false),] public int BatchId { get; set; } // int
		[Column ] public string Md5 { get; set; } // nvarchar(50)
		[Column(CanBeNull=false),] public bool IsReserveStation { get; set; } // bit
	}

	/// <summary>
	/// Rows come from the SubjectCodes table, and the class implements IDb2Exams, so code written
	/// against that interface can receive these rows.
	/// </summary>
	[Table("SubjectCodes")]
	public class Db2Exams : IDb2Exams
	{
		#region Db2Exams Implementation
		/// <summary>
		/// ID is the key but not Identity, so the caller supplies it. SubjectCode is a separate
		/// required column, apart from the key.
		/// </summary>
		[PrimaryKey, NotNull] public int  ID { get; set; } // int
		[Column(CanBeNull=false),] public string Name { get; set; } // nvarchar(30)
		[Column ] public int? TaskCount { get; set; } // int
		[Column ] public bool? IsUserDefined { get; set; } // bit
		/// <summary>
		/// ExamDate is a string in an nvarchar(4) column, per the trailing comment, so it keeps at
		/// most four characters.
		/// </summary>
		[Column(CanBeNull=false),] public string ExamDate { get; set; } // nvarchar(4)
		[Column(CanBeNull=false),] public int  SubjectCode { get; set; } // int
		[Column(CanBeNull=false),] public bool IsClosed { get; set; } // bit
		[Column(CanBeNull=false),] public bool IsActive { get; set; } // bit
		[Column(CanBeNull=false),] public bool IsAudioClosed { get; set; } // bit
		#endregion
	}

	/// <summary>
	/// BatchID is generated by the database. LastTaskID, Status, PpeNumber, AuditoriumNumber,
	/// BlankTypeCode, LinkID, VcBlanksCompleted and VcFieldsCompleted may be NULL, and every other
	/// column is required.
	/// </summary>
	[Table("Batches")]
	public class Db2Batches
	{
		[PrimaryKey, Identity] public int BatchID { get; set; } // int
		[Column(CanBeNull=false),] public int BatchDefID { get; set; } // int
		[Column(CanBeNull=false),] public string BatchArchName { get; set; } // nvarchar(255)
		[Column(CanBeNull=false),] public int DcldPageCnt { get; set; } // int
		[Column(CanBeNull=false),] public int DcldDocCnt { get; set; } // int
		[Column(CanBeNull=false),] public int RealPageCnt { get; set; } // int
		[Column(CanBeNull=false),] public int VolumeID { get; set; } // int
		[Column(CanBeNull=false),] public string BatchDirName { get; set; } // nvarchar(255)
		[Column(CanBeNull=false),] public string BatchName { get; set; } // nvarchar(255)
		[Column(CanBeNull=false),] public short BatchDefVersion { get; set; } // smallint
		[Column(CanBeNull=false),] public DateTime CreationTime { get; set; } // smalldatetime
		[Column ] public int? LastTaskID { get; set; } // int
		/// <summary>
		/// Status and ExportCount are short although the columns are noted as tinyint. Every
		/// tinyint value, 0 to 255, fits in a short.
		/// </summary>
		[Column ] public short? Status { get; set; } // tinyint
		[Column(CanBeNull=false),] public short ExportCount { get; set; } // tinyint
		[Column ] public int? PpeNumber { get; set; } // int
		/// <summary>
		/// AuditoriumNumber is a string here, while Db2AuditoriumLock and Db2ComputerAnswerFile
		/// hold it as int, so comparing it across these tables needs a conversion.
		/// </summary>
		[Column ] public string AuditoriumNumber { get; set; } // nvarchar(10)
		[Column(CanBeNull=false),] public int ExamID { get; set; } // int
		[Column ] public int? BlankTypeCode { get; set; } // int
		[Column ] public Guid? LinkID { get; set; } // uniqueidentifier
		[Column(CanBeNull=false),] public bool ExistsVd { get; set; } // bit
		[Column(CanBeNull=false),] public bool LowFieldsConfidence { get; set; } // bit
		[Column ] public int? VcBlanksCompleted { get; set; } // int
		[Column ] public int? VcFieldsCompleted { get; set; } // int
	}
}
