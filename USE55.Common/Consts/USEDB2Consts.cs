/*
 * Maps each table of a project database to its table name and column names, with one nested static
 * class per table. Some tables also get ready SQL text in a nested Queries class. The SelectAll
 * strings there are complete statements. The WHERE-ending strings and SelectParamsValue stop at an
 * open clause, and the caller finishes them by appending text. Some classes are named differently
 * from the table they map, so the NAME or _TableName value, not the class name, is what reaches
 * SQL. All members are const and are inlined into callers at compile time.
 */
namespace USE55.Common.Consts
{
    public static class USEDB2Consts
    {
        /// <summary>
        /// BatchDefID is also a column name in Batches, DocumentDefs and UseImagesControlSum, so
        /// rows there can be matched to a batch definition by that value.
        /// </summary>
        public static class BatchDefs
        {
            public const string NAME = "BatchDefs";
            public const string FIELD_BatchDefID = "BatchDefID";
            public const string FIELD_BatchDefName = "BatchDefName";
            public const string FIELD_Comment = "Comment";
            public const string FIELD_ModelBatchPath = "ModelBatchPath";
            public const string FIELD_ModelBatchName = "ModelBatchName";
            public const string FIELD_CurrVersion = "CurrVersion";
            public const string FIELD_Priority = "Priority";
            public const string FIELD_BatchClassID = "BatchClassID";

            public static class Queries
            {
                /// <summary>
                /// The Queries strings are literal text, not built from NAME, so renaming a table
                /// means editing both NAME and every query string that repeats it.
                /// </summary>
                public const string SelectAll = @"SELECT * FROM BatchDefs"; 
                /// <summary>
                /// Ends in "WHERE " with a trailing space, so the caller appends only the
                /// condition: SelectAllWithWhere + "BatchDefID = 3" gives SELECT * FROM BatchDefs
                /// WHERE BatchDefID = 3, while appending nothing leaves an incomplete statement the
                /// database rejects.
                /// </summary>
                public const string SelectAllWithWhere = @"SELECT * FROM BatchDefs WHERE "; 
            }
        }

        /// <summary>
        /// Rows share BatchDefID with BatchDefs and VolumeID with Volumes by column name, and each
        /// batch row holds its own LastTaskID and Status.
        /// </summary>
        public static class Batches
        {
            public const string NAME = "Batches";
            public const string FIELD_BatchID = "BatchID";
            public const string FIELD_BatchDefID = "BatchDefID";
            public const string FIELD_BatchArchName = "BatchArchName";
            /// <summary>
            /// Declared page and document counts are separate columns from RealPageCnt, so declared
            /// and actual page totals are stored side by side rather than derived from each other.
            /// </summary>
            public const string FIELD_DcldPageCnt = "DcldPageCnt";
            public const string FIELD_DcldDocCnt = "DcldDocCnt";
            public const string FIELD_RealPageCnt = "RealPageCnt";
            public const string FIELD_VolumeID = "VolumeID";
            public const string FIELD_BatchDirName = "BatchDirName";
            public const string FIELD_BatchName = "BatchName";
            public const string FIELD_BatchDefVersion = "BatchDefVersion";
            public const string FIELD_CreationTime = "CreationTime";
            public const string FIELD_LastTaskID = "LastTaskID";
            public const string FIELD_Status = "Status";
            public const string FIELD_ExportCount = "ExportCount";
            public const string FIELD_PpeNumber = "PpeNumber";
            public const string FIELD_AuditoriumNumber = "AuditoriumNumber";
            public const string FIELD_ExamID = "ExamID";
            public const string FIELD_BlankTypeCode = "BlankTypeCode";
            public const string FIELD_LinkID = "LinkID";

            public static class Queries
            {
                public const string SelectAll = @"SELECT * FROM Batches"; 
                /// <summary>
                /// Same open-ended form as BatchDefs.Queries.SelectAllWithWhere; the caller
                /// supplies the whole condition after the trailing space.
                /// </summary>
                public const string SelectAllWithWhere = @"SELECT * FROM Batches WHERE "; 
            }
        }

        public static class BlankTypes
        {
            public const string NAME = "BlankTypes";
            public const string FIELD_ID = "ID";
            public const string FIELD_Name = "Name";
            public const string FIELD_isPoint = "isPoint";
            public const string FIELD_isAuditorium = "isAuditorium";
            public const string FIELD_isDescription = "isDescription";
            public const string FIELD_isID = "isID";
            public const string FIELD_IsUserDefined = "IsUserDefined";
            public const string FIELD_NeedAcceptance = "NeedAcceptance";
            public static class Queries
            {
                public const string SelectAll = @"SELECT * FROM BlankTypes";
                public const string SelectAllWithWhere = @"SELECT * FROM BlankTypes WHERE ";
            }
        }

        public static class CommonParams
        {
            public const string NAME = "CommonParams";
            public const string FIELD_Name = "Name";
            public const string FIELD_Value = "Value";

            public static class Queries
            {
                public const string SelectAll = @"SELECT * FROM CommonParams";
                /// <summary>
                /// Selects only the Value column and stops at "Name = ", so the caller appends the
                /// parameter name in a form the database accepts, such as a quoted literal; the
                /// query returns one row per matching Name, or no rows when none matches.
                /// </summary>
                public const string SelectParamsValue = @"SELECT Value FROM CommonParams WHERE Name = ";
                public const string SelectAllWithWhere = @"SELECT * FROM CommonParams WHERE ";
            }
        }

        public static class ConditionTypes
        {
            public const string NAME = "ConditionTypes";
            public const string FIELD_CondTypeID = "CondTypeID";
            public const string FIELD_CondTypeName = "CondTypeName";
            public const string FIELD_Comment = "Comment";
        }

        /// <summary>
        /// Each cookie row carries UserID, StationID, CompName and TaskID together with return,
        /// close and server echo columns; UseProtocols uses the same CookieID column name.
        /// </summary>
        public static class Cookies
        {
            public const string NAME = "Cookies";
            public const string FIELD_CookieID = "CookieID";
            public const string FIELD_UserID = "UserID";
            public const string FIELD_StationID = "StationID";
            public const string FIELD_CompName = "CompName";
            public const string FIELD_TaskID = "TaskID";
            public const string FIELD_CookieReturned = "CookieReturned";
            public const string FIELD_CookieClosed = "CookieClosed";
            public const string FIELD_VersionInfo = "VersionInfo";
            public const string FIELD_ServerEcho = "ServerEcho";
            public const string FIELD_ServerEchoTime = "ServerEchoTime";
            public const string FIELD_Status = "Status";
        }

        /// <summary>
        /// Rules are tied to a document definition through DocDefID, and each rule stores its own
        /// RuleOrder, Severity and Enabled values next to the expression text.
        /// </summary>
        public static class DocumentDefRules
        {
            public const string NAME = "DocumentDefRules";
            public const string FIELD_RuleID = "RuleID";
            public const string FIELD_DocDefID = "DocDefID";
            public const string FIELD_Severity = "Severity";
            public const string FIELD_Enabled = "Enabled";
            public const string FIELD_RuleName = "RuleName";
            public const string FIELD_RuleExpression = "RuleExpression";
            public const string FIELD_RuleDescription = "RuleDescription";
            public const string FIELD_RuleErrorMsg = "RuleErrorMsg";
            public const string FIELD_RuleOrder = "RuleOrder";
        }

        /// <summary>
        /// DocDefID here is the column name that DocumentDefRules and Documents repeat, and
        /// BatchDefID the one BatchDefs uses.
        /// </summary>
        public static class DocumentDefs
        {
            public const string NAME = "DocumentDefs";
            public const string FIELD_DocDefID = "DocDefID";
            public const string FIELD_BatchDefID = "BatchDefID";
            public const string FIELD_DocDefName = "DocDefName";
            public const string FIELD_IsMainLevel = "IsMainLevel";
            public const string FIELD_StructDescription = "StructDescription";
        }

        public static class Documents
        {
            public const string NAME = "Documents";
            public const string FIELD_DocID = "DocID";
            public const string FIELD_DocParID = "DocParID";
            public const string FIELD_DocDefID = "DocDefID";
            public const string FIELD_NodeDeep = "NodeDeep";
            public const string FIELD_MainDocID = "MainDocID";
            public const string FIELD_PageID = "PageID";
            public const string FIELD_PagesCount = "PagesCount";
        }

        public static class Exams
        {
            /// <summary>
            /// The class is called Exams but the table it names is SubjectCodes; its column values
            /// match the EXAM_ constants in USETblConsts.
            /// </summary>
            public const string NAME = "SubjectCodes";
            public const string FIELD_ID = "ID";
            public const string FIELD_Name = "Name";
            public const string FIELD_taskCount = "taskCount";
            public const string FIELD_IsUserDefined = "IsUserDefined";
            public const string FIELD_ExamDate = "ExamDate";
            public const string FIELD_SubjectCode = "SubjectCode";
            public const string FIELD_isClosed = "isClosed";
            public const string FIELD_isActive = "isActive";

            public static class Queries
            {
                public const string SelectAll = @"SELECT * FROM SubjectCodes";
                public const string SelectAllWithWhere = @"SELECT * FROM SubjectCodes WHERE ";
                /// <summary>
                /// Orders by SubjectCode first and ExamDate second, both ascending by SQL default,
                /// so rows for one subject code come together with the earliest date first within
                /// each code.
                /// </summary>
                public const string SelectAllSortedBySubjectCodeAndExamDate = @"SELECT * FROM SubjectCodes ORDER BY SubjectCode, ExamDate";
            }
        }

        public static class Subjects
        {
            /// <summary>
            /// The class is called Subjects but the table it names is PrimarySubjectCodes, the same
            /// table and four columns USETblConsts gives under SUBJECT_.
            /// </summary>
            public const string NAME = "PrimarySubjectCodes";
            public const string FIELD_SubjID = "SubjID";
            public const string FIELD_SubjName = "SubjName";
            public const string FIELD_TaskCount = "TaskCount";
            public const string FIELD_IsUserDefined = "IsUserDefined";
        }

        public static class TemplateBatchNames
        {
            public const string NAME = "TemplateBatchNames";
            public const string FIELD_BlankID = "BlankID";
            /// <summary>
            /// The constant is named FIELD_ExamID but its value is "SubjectID", so code using
            /// FIELD_ExamID reads and writes the SubjectID column.
            /// </summary>
            public const string FIELD_ExamID = "SubjectID";
            public const string FIELD_Name = "Name";
            public const string FIELD_IsUserDefined = "IsUserDefined";
        }

        /// <summary>
        /// From this class on, tables use _TableName for the table name and bare constant names for
        /// columns, in place of NAME and FIELD_ prefixes; each column constant's name equals its
        /// string.
        /// </summary>
        public static class UseBlanksC
        {
            // Таблица для объединения сканов с различными идентификаторами - только комментарии к заполнению такие же как в таблице useBlanks
            public const string _TableName = "useBlanksC";
            public const string BlankID = "BlankID";
            public const string SubjectCode = "SubjectCode";
            public const string Identifier = "Identifier";
            public const string Checked = "Checked";
            public const string IsEmpty = "IsEmpty";
            public const string BatchID = "BatchID";
            public const string PaperSize = "PaperSize";
            public const string ScanTime = "ScanTime";
            public const string EndTime = "EndTime";
            public const string PageNumber = "PageNumber";
            public const string PagesCount = "PagesCount";
            public const string OutsideVolumeID = "OutsideVolumeID";
            public const string RegionCode = "RegionCode";
            public const string VariantNumber = "VariantNumber";
            public const string NeedThird = "NeedThird";
            public const string LocalNumber = "LocalNumber";
            public const string OutsideFolderName = "OutsideFolderName";
            public const string OutsideBatchName = "OutsideBatchName";
            public const string EmptyFlag = "EmptyFlag";
            public const string Locked = "Locked";
            public const string PreNatal = "PreNatal";
            public const string LocalNumberIndex = "LocalNumberIndex";
            public const string IdentifierIndex = "IdentifierIndex";

            public static class Queries
            {
                public const string SelectAll = @"SELECT * FROM useBlanksC";
                public const string SelectAllWithWhere = @"SELECT * FROM useBlanksC WHERE ";
            }
        }

        /// <summary>
        /// Each row holds a checksum in CSum with its CRCTime, the image's position within its
        /// document and batch, and the batch identifiers BatchID, BatchName and BatchDefID.
        /// </summary>
        public static class UseImagesControlSum
        {
            public const string _TableName = "useImagesControlSum";
            public const string ID = "ID";
            public const string CRCTime = "CRCTime";
            public const string DocBarcode = "DocBarcode";
            public const string BlankBarcode = "BlankBarcode";
            public const string PosInDoc = "PosInDoc";
            public const string PosInBatch = "PosInBatch";
            public const string BatchName = "BatchName";
            public const string BatchID = "BatchID";
            public const string CSum = "CSum";
            public const string BatchDefID = "BatchDefID";
            public const string noActual = "noActual";

            public static class Queries
            {
                public const string SelectAll = @"SELECT * FROM useImagesControlSum";
                public const string SelectAllWithWhere = @"SELECT * FROM useImagesControlSum WHERE ";
            }
        }

        /// <summary>
        /// RecordID plus twelve columns C1 to C12, each listed by hand, so a thirteenth column
        /// would need its own constant.
        /// </summary>
        public static class UseMarks
        {
            public const string _TableName = "useMarks";
            public const string RecordID = "RecordID";
            public const string C1 = "C1";
            public const string C2 = "C2";
            public const string C3 = "C3";
            public const string C4 = "C4";
            public const string C5 = "C5";
            public const string C6 = "C6";
            public const string C7 = "C7";
            public const string C8 = "C8";
            public const string C9 = "C9";
            public const string C10 = "C10";
            public const string C11 = "C11";
            public const string C12 = "C12";

            public static class Queries
            {
                public const string SelectAll = @"SELECT * FROM useMarks";
                public const string SelectAllWithWhere = @"SELECT * FROM useMarks WHERE ";
            }
        }

        /// <summary>
        /// Each protocol row carries PageNumber, BeginTime and EndTime, SubjectCode, BatchID and
        /// CookieID, the last being the same column name Cookies uses.
        /// </summary>
        public static class UseProtocols
        {
            public const string _TableName = "useProtocols";
            public const string RecordID = "RecordID";
            public const string ProtocolID = "ProtocolID";
            public const string ExpertID = "ExpertID";
            public const string PageNumber = "PageNumber";
            public const string IsAnnulled = "IsAnnulled";
            public const string BeginTime = "BeginTime";
            public const string EndTime = "EndTime";
            public const string SubjectCode = "SubjectCode";
            public const string BatchID = "BatchID";
            public const string PtlType = "PtlType";
            public const string CookieID = "CookieID";

            public static class Queries
            {
                public const string SelectAll = @"SELECT * FROM useProtocols";
                public const string SelectAllWithWhere = @"SELECT * FROM useProtocols WHERE ";
            }
        }

        /// <summary>
        /// Shares ProtocolID with UseProtocols by column name, and both protocol tables have their
        /// own IsAnnulled column, one on the protocol row and one on each string row.
        /// </summary>
        public static class UseProtocolsStrings
        {
            public const string _TableName = "useProtocolsStrings";
            public const string RecordID = "RecordID";
            public const string ProtocolID = "ProtocolID";
            public const string BlankID = "BlankID";
            public const string MarkRecordID = "MarkRecordID";
            public const string ReserveRecordID = "ReserveRecordID";
            public const string IsThird = "IsThird";
            public const string IsAnnulled = "IsAnnulled";
            public const string RowNumber = "RowNumber";

            public static class Queries
            {
                public const string SelectAll = @"SELECT * FROM useProtocolsStrings";
                public const string SelectAllWithWhere = @"SELECT * FROM useProtocolsStrings WHERE ";
            }
        }

        /// <summary>
        /// VolumeID is the same column name Batches uses, and each volume row holds a host name,
        /// port number, load coefficient, server string and version info.
        /// </summary>
        public static class Volumes
        {
            public const string NAME = "Volumes";
            public const string FIELD_VolumeID = "VolumeID";
            public const string FIELD_VolumeHostName = "VolumeHostName";
            public const string FIELD_VolumePortNumber = "VolumePortNumber";
            public const string FIELD_VolumeLoadCoefficient = "VolumeLoadCoefficient";
            public const string FIELD_VolumeServerString = "VolumeServerString";
            public const string FIELD_VolumeVersionInfo = "VolumeVersionInfo";
        }
    }
}
