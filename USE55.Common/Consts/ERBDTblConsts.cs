/*
 * Names the tables and columns of a regional database as string constants, one `_NAME` constant
 * per table and one `_FIELD_` constant per column, kept in a single flat class and ordered table
 * by table. Table names carry `sht_`, `rbd_` or `dat_` prefixes. Several tables share column names
 * such as `StationID`, `AreaID`, `ExamGlobalID`, `StationsExamsID` and `SchemeVersionID`, so rows
 * in different tables can be matched on them. All members are `const`, so their values are copied
 * into each calling assembly at compile time. A changed value only takes effect once those callers
 * are rebuilt.
 */
namespace USE55.Common.Consts
{
	public static class ERBDTblConsts
	{
		public const string SHT_SHEETS_R_NAME =	"sht_Sheets_R"	;
		public const string SHT_SHEETS_R_FIELD_SheetID =	"SheetID"	;
		public const string SHT_SHEETS_R_FIELD_Barcode =	"Barcode"	;
		public const string SHT_SHEETS_R_FIELD_	=	""	;
		public const string RBD_AREAS_NAME =	"rbd_Areas"	;
		public const string RBD_AREAS_FIELD_AreaID =	"AreaID"	;
		public const string RBD_AREAS_FIELD_REGION =	"REGION"	;
		public const string RBD_AREAS_FIELD_AreaCode =	"AreaCode"	;
		public const string RBD_AREAS_FIELD_AreaName =	"AreaName"	;
		public const string RBD_AREAS_FIELD_IsDeleted =	"IsDeleted"	;
		public const string RBD_AREAS_FIELD_	=	""	;
		public const string RBD_STATIONS_NAME =	"rbd_Stations"	;
		public const string RBD_STATIONS_FIELD_StationID =	"StationID"	;
		public const string RBD_STATIONS_FIELD_REGION =	"REGION"	;
		/// <summary>
		/// AreaID repeats the rbd_Areas column name, so a station row can be matched to its area by
		/// this value; both tables also carry REGION.
		/// </summary>
		public const string RBD_STATIONS_FIELD_AreaID =	"AreaID"	;
		public const string RBD_STATIONS_FIELD_StationCode =	"StationCode"	;
		public const string RBD_STATIONS_FIELD_StationName =	"StationName"	;
		public const string RBD_STATIONS_FIELD_StationAddress =	"StationAddress"	;
		public const string RBD_STATIONS_FIELD_GovernmentID =	"GovernmentID"	;
		public const string RBD_STATIONS_FIELD_IsTOM =	"IsTOM"	;
		public const string RBD_STATIONS_FIELD_DeleteType =	"DeleteType"	;
		public const string RBD_STATIONS_FIELD_AuditoriumsCount =	"AuditoriumsCount"	;
		public const string RBD_STATIONS_FIELD_PossibleSubjects =	"PossibleSubjects"	;
		public const string RBD_STATIONS_FIELD_	=	""	;
		public const string DAT_SUBJECTS_NAME =	"dat_Subjects"	;
		/// <summary>
		/// Each dat_ table starts with its own GlobalID column followed by SchemeVersionID, so all
		/// four dat_ tables share that second column name.
		/// </summary>
		public const string DAT_SUBJECTS_FIELD_SubjectGlobalID =	"SubjectGlobalID"	;
		public const string DAT_SUBJECTS_FIELD_SchemeVersionID =	"SchemeVersionID"	;
		public const string DAT_SUBJECTS_FIELD_TestTypeCode =	"TestTypeCode"	;
		public const string DAT_SUBJECTS_FIELD_SubjectCode =	"SubjectCode"	;
		public const string DAT_SUBJECTS_FIELD_SubjectName =	"SubjectName"	;
		public const string DAT_SUBJECTS_FIELD_NeedThirdCheck =	"NeedThirdCheck"	;
		/// <summary>
		/// TaskAmountA to TaskAmountD are four separate columns, one per letter; code that reads
		/// them names each one, and another letter would need its own constant.
		/// </summary>
		public const string DAT_SUBJECTS_FIELD_TaskAmountA =	"TaskAmountA"	;
		public const string DAT_SUBJECTS_FIELD_TaskAmountB =	"TaskAmountB"	;
		public const string DAT_SUBJECTS_FIELD_TaskAmountC =	"TaskAmountC"	;
		public const string DAT_SUBJECTS_FIELD_TaskAmountD =	"TaskAmountD"	;
		public const string DAT_SUBJECTS_FIELD_	=	""	;
		public const string DAT_EXAMS_NAME =	"dat_Exams"	;
		public const string DAT_EXAMS_FIELD_ExamGlobalID =	"ExamGlobalID"	;
		public const string DAT_EXAMS_FIELD_SchemeVersionID =	"SchemeVersionID"	;
		/// <summary>
		/// TestTypeCode, SubjectCode and WaveCode are the same column names used by dat_TestTypes,
		/// dat_Subjects and dat_Waves, so an exam row can be matched to each of those by its code.
		/// </summary>
		public const string DAT_EXAMS_FIELD_TestTypeCode =	"TestTypeCode"	;
		public const string DAT_EXAMS_FIELD_SubjectCode =	"SubjectCode"	;
		public const string DAT_EXAMS_FIELD_ExamDate =	"ExamDate"	;
		public const string DAT_EXAMS_FIELD_WaveCode =	"WaveCode"	;
		public const string DAT_EXAMS_FIELD_	=	""	;
		public const string DAT_WAVES_NAME =	"dat_Waves"	;
		public const string DAT_WAVES_FIELD_WaveGlobalID =	"WaveGlobalID"	;
		public const string DAT_WAVES_FIELD_SchemeVersionID =	"SchemeVersionID"	;
		public const string DAT_WAVES_FIELD_WaveCode =	"WaveCode"	;
		public const string DAT_WAVES_FIELD_WaveName =	"WaveName"	;
		public const string DAT_WAVES_FIELD_	=	""	;
		public const string DAT_TESTTYPES_NAME =	"dat_TestTypes"	;
		public const string DAT_TESTTYPES_FIELD_TestTypeGlobalID =	"TestTypeGlobalID"	;
		public const string DAT_TESTTYPES_FIELD_SchemeVersionID =	"SchemeVersionID"	;
		public const string DAT_TESTTYPES_FIELD_TestTypeCode =	"TestTypeCode"	;
		public const string DAT_TESTTYPES_FIELD_TestTypeName =	"TestTypeName"	;
		public const string DAT_TESTTYPES_FIELD_	=	""	;
		public const string RBD_STATIONSEXAMS_NAME =	"rbd_StationsExams"	;
		public const string RBD_STATIONSEXAMS_FIELD_REGION =	"REGION"	;
		/// <summary>
		/// StationsExamsID is the value rbd_ParticipantsExamsOnStation repeats in its own
		/// StationsExamsID column, and each row here pairs one StationID with one ExamGlobalID plus
		/// a PlacesCount.
		/// </summary>
		public const string RBD_STATIONSEXAMS_FIELD_StationsExamsID =	"StationsExamsID"	;
		public const string RBD_STATIONSEXAMS_FIELD_StationID =	"StationID"	;
		public const string RBD_STATIONSEXAMS_FIELD_ExamGlobalID =	"ExamGlobalID"	;
		public const string RBD_STATIONSEXAMS_FIELD_PlacesCount =	"PlacesCount"	;
		public const string RBD_STATIONSEXAMS_FIELD_	=	""	;
		public const string RBD_PARTICIPANTSEXAMSONSTATION_NAME =	"rbd_ParticipantsExamsOnStation"	;
		public const string RBD_PARTICIPANTSEXAMSONSTATION_FIELD_ParticipantsExamsOnStationID =	"ParticipantsExamsOnStationID"	;
		public const string RBD_PARTICIPANTSEXAMSONSTATION_FIELD_ExamGlobalID =	"ExamGlobalID"	;
		public const string RBD_PARTICIPANTSEXAMSONSTATION_FIELD_ParticipantsExamsID =	"ParticipantsExamsID"	;
		public const string RBD_PARTICIPANTSEXAMSONSTATION_FIELD_StationsExamsID =	"StationsExamsID"	;
		/// <summary>
		/// The column is spelled Region in this table while the other rbd_ tables use REGION; the
		/// constant follows this table's spelling, which matters wherever the database compares
		/// names case-sensitively.
		/// </summary>
		public const string RBD_PARTICIPANTSEXAMSONSTATION_FIELD_Region =	"Region"	;
		public const string RBD_PARTICIPANTSEXAMSONSTATION_FIELD_	=	""	;
	}
}
