/*
 * Table and column names for a set of database tables, with SQL text built from those names. Each
 * nested class covers one table: its name in NAME (or _TableName), its column constants, and a
 * Queries class whose strings are concatenated from those names. Every value is const, so the
 * compiler folds each concatenation into a single literal that consuming assemblies embed.
 * SelectAllWithWhere strings end in " WHERE " and expect a condition appended by the caller, and
 * the join queries link tables through column names defined here.
 */
namespace USE55.Common.Consts
{
    public static class ERBDConsts
    {
        /// <summary>
        /// dat_Exams shares the column names SchemeVersionID, TestTypeCode and SubjectCode with
        /// dat_Subjects; its join uses only SubjectCode.
        /// </summary>
        public static class Dat_Exams
        {
            public const string NAME = "dat_Exams";
            public const string FIELD_ExamGlobalID = "ExamGlobalID";
            public const string FIELD_SchemeVersionID = "SchemeVersionID";
            public const string FIELD_TestTypeCode = "TestTypeCode";
            public const string FIELD_SubjectCode = "SubjectCode";
            public const string FIELD_ExamDate = "ExamDate";
            public const string FIELD_WaveCode = "WaveCode";

            public static class Queries
            {
                public const string SelectAll = "SELECT * FROM " + NAME;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";

                /// <summary>
                /// Expands to SELECT * FROM dat_Exams LEFT JOIN dat_Subjects ON
                /// dat_Exams.SubjectCode = dat_Subjects.SubjectCode. Both sides use
                /// Dat_Subjects.FIELD_SubjectCode, which works because dat_Exams names the column
                /// the same way. The LEFT JOIN keeps exams with no matching subject, leaving their
                /// subject columns NULL. With SELECT *, SchemeVersionID, TestTypeCode and
                /// SubjectCode each appear twice in the result, once per table, so read them by
                /// ordinal when the side matters. There is no WHERE here; a caller filtering must
                /// append " WHERE " itself.
                /// </summary>
                public const string SelectAllLeftJoinSubjects = "SELECT * FROM " + NAME + 
                                                                " LEFT JOIN " + Dat_Subjects.NAME +
                                                                " ON " + NAME + "." + Dat_Subjects.FIELD_SubjectCode + " = " +
                                                                Dat_Subjects.NAME + "." + Dat_Subjects.FIELD_SubjectCode;
            }
        }

        /// <summary>
        /// Joined from Dat_Exams.Queries.SelectAllLeftJoinSubjects, which refers to this class
        /// before its declaration; const references may run in either direction as long as they
        /// form no cycle.
        /// </summary>
        public static class Dat_Subjects
        {
            public const string NAME = "dat_Subjects";
            public const string FIELD_SubjectGlobalID = "SubjectGlobalID";
            public const string FIELD_SchemeVersionID = "SchemeVersionID";
            public const string FIELD_TestTypeCode = "TestTypeCode";
            public const string FIELD_SubjectCode = "SubjectCode";
            public const string FIELD_SubjectName = "SubjectName";
            public const string FIELD_NeedThirdCheck = "NeedThirdCheck";
            public const string FIELD_TaskAmountA = "TaskAmountA";
            public const string FIELD_TaskAmountB = "TaskAmountB";
            public const string FIELD_TaskAmountC = "TaskAmountC";
            public const string FIELD_TaskAmountD = "TaskAmountD";

            public static class Queries
            {
                public const string SelectAll = "SELECT * FROM " + NAME;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";
            }
        }

        /// <summary>
        /// Its ID is matched to rbc_BbQueryDetails.QueryId, and its ParticipantID to
        /// rbd_Participants.ParticipantID, in the joins below.
        /// </summary>
        public static class Rbc_BbQueries
        {
            public const string NAME = "rbc_BbQueries";
            public const string FIELD_ID = "ID";
            public const string FIELD_Region = "Region";
            public const string FIELD_ParticipantID = "ParticipantID";
            public const string FIELD_ExamId = "ExamId";
            public const string FIELD_Priority = "Priority";
            public const string FIELD_Hidden = "Hidden";
            public const string FIELD_DateCreate = "DateCreate";

            public static class Queries
            {
                public const string SelectAll = "SELECT * FROM " + NAME;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";

                /// <summary>
                /// Expands to SELECT * FROM rbc_BbQueries, then a space and a newline, then LEFT
                /// JOIN rbd_Participants ON rbd_Participants.ParticipantID =
                /// rbc_BbQueries.ParticipantID; SQL treats the newline as plain whitespace. Both
                /// tables carry ParticipantID and Region, so those names repeat in the result.
                /// </summary>
                public const string SelectAllLeftJoinParticipants = "SELECT * FROM " + NAME +
                                                                    " \nLEFT JOIN " + Rbd_Participants.NAME +
                                                                    " ON " + Rbd_Participants.NAME + "." + 
                                                                    Rbd_Participants.FIELD_ParticipantID + " = " +
                                                                    NAME + "." + FIELD_ParticipantID;

                /// <summary>
                /// Builds on the string above, so an edit there changes this string too. It appends
                /// LEFT JOIN rbc_BbQueryDetails ON rbc_BbQueryDetails.QueryId = rbc_BbQueries.ID. A
                /// query row with three detail rows comes back three times, and a row with none
                /// comes back once with NULL detail columns. ID, Region and Priority exist in both
                /// rbc_BbQueries and rbc_BbQueryDetails, so they repeat in the result.
                /// </summary>
                public const string SelectAllLeftJoinParticipantsLeftJoinDetails = SelectAllLeftJoinParticipants + 
                                                                                   " \nLEFT JOIN " + rbc_BbQueryDetails.NAME +
                                                                                   " ON " + rbc_BbQueryDetails.NAME + "." +
                                                                                   rbc_BbQueryDetails.FIELD_QueryId + " = " +
                                                                                   NAME + "." + FIELD_ID;

            }
        }

        /// <summary>
        /// Its ID is matched to rbc_BbQueryDetails.ID in
        /// rbc_BbQueryDetails.Queries.SelectAllWithLeftJoinResults, which selects from this table
        /// first.
        /// </summary>
        public static class Rbc_BbResults
        {
            public const string NAME = "rbc_BbResults";
            public const string FIELD_Region = "Region";
            public const string FIELD_ID = "ID";
            public const string FIELD_Status = "Status";
            public const string FIELD_Part = "Part";
            public const string FIELD_Value = "Value";
            public const string FIELD_Comment = "Comment";

            public static class Queries
            {
                public const string SelectAll = "SELECT * FROM " + NAME;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";
            }
        }

        /// <summary>
        /// Joined from Rbc_BbQueries by ParticipantID. Its reserve columns are Reserve1 and
        /// Reserve2, without the zero padding the sheet tables use in Reserve01 to Reserve10.
        /// </summary>
        public static class Rbd_Participants
        {
            public const string NAME = "rbd_Participants";
            public const string FIELD_ParticipantID = "ParticipantID";
            public const string FIELD_ParticipantCode = "ParticipantCode";
            public const string FIELD_Surname = "Surname";
            public const string FIELD_Name = "Name";
            public const string FIELD_SecondName = "SecondName";
            public const string FIELD_DocumentSeries = "DocumentSeries";
            public const string FIELD_DocumentNumber = "DocumentNumber";
            public const string FIELD_Sex = "Sex";
            public const string FIELD_pClass = "pClass";
            public const string FIELD_BirthDay = "BirthDay";
            public const string FIELD_EduDocNumber = "EduDocNumber";
            public const string FIELD_isMedallist = "isMedallist";
            public const string FIELD_SchoolFinishedYear = "SchoolFinishedYear";
            public const string FIELD_Reserve1 = "Reserve1";
            public const string FIELD_Reserve2 = "Reserve2";
            public const string FIELD_FinishedSchoolKindFK = "FinishedSchoolKindFK";
            public const string FIELD_DocumentTypeCode = "DocumentTypeCode";
            public const string FIELD_Region = "Region";
            public const string FIELD_DeleteType = "DeleteType";
            public const string FIELD_LimitPotencial = "LimitPotencial";
            public const string FIELD_ParticipantDouble = "ParticipantDouble";
            public const string FIELD_FromAnotherSchool = "FromAnotherSchool";
            public const string FIELD_FinishRegion = "FinishRegion";
            public const string FIELD_ParticipantCategoryFK = "ParticipantCategoryFK";

            public static class Queries
            {
                public const string SelectAll = "SELECT * FROM " + NAME;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";
            }
        }

        /// <summary>
        /// Has ParticipantID as in rbd_Participants and ExamGlobalID as in dat_Exams, but no query
        /// in this file joins through either column.
        /// </summary>
        public static class Rbd_ParticipantsExams
        {
            public const string NAME = "rbd_ParticipantsExams";
            public const string FIELD_REGION = "REGION";
            public const string FIELD_ParticipantID = "ParticipantID";
            public const string FIELD_ExamGlobalID = "ExamGlobalID";
            public const string FIELD_ParticipantsExamsID = "ParticipantsExamsID";

            public static class Queries
            {
                public const string SelectAll = "SELECT * FROM " + NAME;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";
            }
        }

        /// <summary>
        /// Follows a different naming scheme: the table name sits in _TableName and the column
        /// constants drop the FIELD_ prefix, so code written against the other tables' NAME and
        /// FIELD_ members will not find these.
        /// </summary>
        public static class Sht_Marks_C
        {
            public const string _TableName = "sht_Marks_C";

            public const string REGION = "REGION";
            public const string MarkID = "MarkID";
            public const string SheetFK = "SheetFK";
            public const string ProtocolFile = "ProtocolFile";
            public const string ProtocolCode = "ProtocolCode";
            public const string ProtocolCRC = "ProtocolCRC";
            public const string ThirdCheck = "ThirdCheck";
            public const string RowNumber = "RowNumber";
            public const string TaskNumber = "TaskNumber";
            public const string MarkValue = "MarkValue";

            public static class Queries
            {
                /// <summary>
                /// Built from _TableName, because this class has no NAME constant.
                /// </summary>
                public const string SelectAll = "SELECT * FROM " + _TableName;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";
            }
        }

        /// <summary>
        /// The three sheet tables below carry a PackageFK column, and also share RegionCode,
        /// DepartmentCode, TestTypeCode, SubjectCode, ExamDate, StationCode, AuditoriumCode,
        /// Condition and ProjectBatchID with this table; no query here joins them.
        /// </summary>
        public static class Sht_Packages
        {
            public const string NAME = "sht_Packages";
            public const string FIELD_REGION = "REGION";
            public const string FIELD_PackageID = "PackageID";
            public const string FIELD_FileName = "FileName";
            public const string FIELD_RegionCode = "RegionCode";
            public const string FIELD_DepartmentCode = "DepartmentCode";
            public const string FIELD_TestTypeCode = "TestTypeCode";
            public const string FIELD_SubjectCode = "SubjectCode";
            public const string FIELD_ExamDate = "ExamDate";
            public const string FIELD_StationCode = "StationCode";
            public const string FIELD_AuditoriumCode = "AuditoriumCode";
            public const string FIELD_Condition = "Condition";
            public const string FIELD_CreateTime = "CreateTime";
            public const string FIELD_SheetsCount = "SheetsCount";
            public const string FIELD_IsExported = "IsExported";
            public const string FIELD_ProjectName = "ProjectName";
            public const string FIELD_ProjectBatchID = "ProjectBatchID";
            public const string FIELD_ProjectBatchName = "ProjectBatchName";

            public static class Queries
            {
                public const string SelectAll = "SELECT * FROM " + NAME;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";
            }
        }

        /// <summary>
        /// The three sheet tables share REGION, SheetID, PackageFK, FileName, the code and ExamDate
        /// columns, CRC, ImageNumber, VariantCode, Condition, Reserve01 to Reserve10 and
        /// ProjectBatchID. This table adds only HasSignature to that set.
        /// </summary>
        public static class Sht_Sheets_AB
        {
            public const string NAME = "sht_Sheets_AB";
            public const string FIELD_REGION = "REGION";
            public const string FIELD_SheetID = "SheetID";
            public const string FIELD_PackageFK = "PackageFK";
            public const string FIELD_FileName = "FileName";
            public const string FIELD_RegionCode = "RegionCode";
            public const string FIELD_DepartmentCode = "DepartmentCode";
            public const string FIELD_TestTypeCode = "TestTypeCode";
            public const string FIELD_SubjectCode = "SubjectCode";
            public const string FIELD_ExamDate = "ExamDate";
            public const string FIELD_StationCode = "StationCode";
            public const string FIELD_AuditoriumCode = "AuditoriumCode";
            public const string FIELD_Barcode = "Barcode";
            public const string FIELD_CRC = "CRC";
            public const string FIELD_ImageNumber = "ImageNumber";
            public const string FIELD_VariantCode = "VariantCode";
            public const string FIELD_HasSignature = "HasSignature";
            public const string FIELD_Condition = "Condition";
            public const string FIELD_Reserve01 = "Reserve01";
            public const string FIELD_Reserve02 = "Reserve02";
            public const string FIELD_Reserve03 = "Reserve03";
            public const string FIELD_Reserve04 = "Reserve04";
            public const string FIELD_Reserve05 = "Reserve05";
            public const string FIELD_Reserve06 = "Reserve06";
            public const string FIELD_Reserve07 = "Reserve07";
            public const string FIELD_Reserve08 = "Reserve08";
            public const string FIELD_Reserve09 = "Reserve09";
            public const string FIELD_Reserve10 = "Reserve10";
            public const string FIELD_ProjectBatchID = "ProjectBatchID";

            public static class Queries
            {
                public const string SelectAll = "SELECT * FROM " + NAME;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";
            }
        }

        /// <summary>
        /// Adds SheetCode, ResponsibleCode, IsEmpty, ImagePaths and ProtocolCodes to the shared
        /// sheet columns, and unlike the other two sheet tables it has no HasSignature.
        /// </summary>
        public static class Sht_Sheets_C
        {
            public const string NAME = "sht_Sheets_C";
            public const string FIELD_REGION = "REGION";
            public const string FIELD_SheetID = "SheetID";
            public const string FIELD_PackageFK = "PackageFK";
            public const string FIELD_FileName = "FileName";
            public const string FIELD_RegionCode = "RegionCode";
            public const string FIELD_DepartmentCode = "DepartmentCode";
            public const string FIELD_TestTypeCode = "TestTypeCode";
            public const string FIELD_SubjectCode = "SubjectCode";
            public const string FIELD_ExamDate = "ExamDate";
            public const string FIELD_StationCode = "StationCode";
            public const string FIELD_AuditoriumCode = "AuditoriumCode";
            public const string FIELD_Barcode = "Barcode ";
            public const string FIELD_CRC = "CRC";
            public const string FIELD_SheetCode = "SheetCode";
            public const string FIELD_ResponsibleCode = "ResponsibleCode";
            public const string FIELD_IsEmpty = "IsEmpty";
            public const string FIELD_ImageNumber = "ImageNumber";
            public const string FIELD_VariantCode = "VariantCode";
            public const string FIELD_ImagePaths = "ImagePaths";
            public const string FIELD_ProtocolCodes = "ProtocolCodes";
            public const string FIELD_Condition = "Condition";
            public const string FIELD_Reserve01 = "Reserve01";
            public const string FIELD_Reserve02 = "Reserve02";
            public const string FIELD_Reserve03 = "Reserve03";
            public const string FIELD_Reserve04 = "Reserve04";
            public const string FIELD_Reserve05 = "Reserve05";
            public const string FIELD_Reserve06 = "Reserve06";
            public const string FIELD_Reserve07 = "Reserve07";
            public const string FIELD_Reserve08 = "Reserve08";
            public const string FIELD_Reserve09 = "Reserve09";
            public const string FIELD_Reserve10 = "Reserve10";
            public const string FIELD_ProjectBatchID = "ProjectBatchID";

            public static class Queries
            {
                public const string SelectAll = "SELECT * FROM " + NAME;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";
            }
        }

        /// <summary>
        /// Adds HasSignature, SchoolCode and DocumentHash, plus person columns whose names repeat
        /// those of rbd_Participants: ParticipantID, Surname, Name, SecondName, DocumentSeries,
        /// DocumentNumber and Sex.
        /// </summary>
        public static class Sht_Sheets_R
        {
            public const string NAME = "sht_Sheets_R";
            public const string FIELD_REGION = "REGION";
            public const string FIELD_SheetID = "SheetID";
            public const string FIELD_PackageFK = "PackageFK";
            public const string FIELD_FileName = "FileName";
            public const string FIELD_RegionCode = "RegionCode";
            public const string FIELD_DepartmentCode = "DepartmentCode";
            public const string FIELD_TestTypeCode = "TestTypeCode";
            public const string FIELD_SubjectCode = "SubjectCode";
            public const string FIELD_ExamDate = "ExamDate";
            public const string FIELD_StationCode = "StationCode";
            public const string FIELD_AuditoriumCode = "AuditoriumCode";
            public const string FIELD_Barcode = "Barcode ";
            public const string FIELD_CRC = "CRC";
            public const string FIELD_ParticipantID = "ParticipantID";
            public const string FIELD_SchoolCode = "SchoolCode";
            public const string FIELD_Surname = "Surname";
            public const string FIELD_Name = "Name";
            public const string FIELD_SecondName = "SecondName";
            public const string FIELD_DocumentSeries = "DocumentSeries";
            public const string FIELD_DocumentNumber = "DocumentNumber";
            public const string FIELD_DocumentHash = "DocumentHash";
            public const string FIELD_Sex = "Sex";
            public const string FIELD_ImageNumber = "ImageNumber";
            public const string FIELD_VariantCode = "VariantCode";
            public const string FIELD_HasSignature = "HasSignature";
            public const string FIELD_Condition = "Condition";
            public const string FIELD_Reserve01 = "Reserve01";
            public const string FIELD_Reserve02 = "Reserve02";
            public const string FIELD_Reserve03 = "Reserve03";
            public const string FIELD_Reserve04 = "Reserve04";
            public const string FIELD_Reserve05 = "Reserve05";
            public const string FIELD_Reserve06 = "Reserve06";
            public const string FIELD_Reserve07 = "Reserve07";
            public const string FIELD_Reserve08 = "Reserve08";
            public const string FIELD_Reserve09 = "Reserve09";
            public const string FIELD_Reserve10 = "Reserve10";
            public const string FIELD_ProjectBatchID = "ProjectBatchID";

            public static class Queries
            {
                public const string SelectAll = "SELECT * FROM " + NAME;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";
            }
        }

        public static class Trd_Projects
        {
            public const string NAME = "trd_Projects";
            public const string FIELD_ID = "ID";
            public const string FIELD_TRProjectName = "TRProjectName";

            public static class Queries
            {
                public const string SelectAll = "SELECT * FROM " + NAME;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";
                /// <summary>
                /// These two end in " = " and the caller appends the value: SelectAllByID + 3 gives
                /// SELECT * FROM trd_Projects WHERE ID = 3. A project name must be appended
                /// together with its SQL quotes, because none are included here.
                /// </summary>
                public const string SelectAllByName = SelectAll + " WHERE " + FIELD_TRProjectName + " = ";
                public const string SelectAllByID = SelectAll + " WHERE " + FIELD_ID + " = ";
            }
        }

        /// <summary>
        /// Referenced by this exact name from Rbc_BbQueries.Queries, so a rename must update that
        /// join as well. Its QueryId matches rbc_BbQueries.ID, and its ID matches rbc_BbResults.ID.
        /// </summary>
        public static class rbc_BbQueryDetails
        {
            public const string NAME = "rbc_BbQueryDetails";
            public const string FIELD_ID = "ID";
            public const string FIELD_Region = "Region";
            public const string FIELD_QueryId = "QueryId";
            public const string FIELD_Priority = "Priority";
            public const string FIELD_Type = "Type";
            public const string FIELD_Status = "BA";
            public const string FIELD_Data = "Data";

            public static class Queries
            {
                public const string SelectAll = "SELECT * FROM " + NAME;
                public const string SelectAllWithWhere = SelectAll + " WHERE ";
                /// <summary>
                /// Although it sits under this class, the query selects from rbc_BbResults: SELECT
                /// * FROM rbc_BbResults LEFT JOIN rbc_BbQueryDetails ON rbc_BbResults.ID =
                /// rbc_BbQueryDetails.ID. It then adds a literal LEFT JOIN of
                /// rbc_BbResultsDuplicate on ID and UniqueNum; that table and column have no
                /// constants here. The trailing space lets a caller append a WHERE clause directly.
                /// ID and Region come back once from each of the first two tables.
                /// </summary>
                public const string SelectAllWithLeftJoinResults =
                    ERBDConsts.Rbc_BbResults.Queries.SelectAll +
                    " LEFT JOIN " + NAME +
                    " ON " + ERBDConsts.Rbc_BbResults.NAME + "." + ERBDConsts.Rbc_BbResults.FIELD_ID + " = " + NAME + "." + FIELD_ID +
                    "\nleft join rbc_BbResultsDuplicate on rbc_BbResultsDuplicate.ID=rbc_BbResults.ID and rbc_BbResultsDuplicate.UniqueNum = rbc_BbResults.UniqueNum ";
            }
        }
    }
}
