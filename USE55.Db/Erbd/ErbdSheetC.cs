/*
 * Maps rows of sht_Sheets_C in the dbo schema for LinqToDB. The leading columns, from REGION
 * through Info, match ErbdSheetAb, as do ImageNumber, VariantCode, Condition, ProjectBatchID and
 * the reserve columns. The two classes share no base type, so a column added to one is not added
 * to the other. In place of HasSignature, this class has SheetCode, ResponsibleCode, IsEmpty,
 * ImagePaths, ProtocolCodes and DeleteType. Property names match the column spellings exactly.
 */
namespace USE55.Db.Erbd
{
    using System;
    using LinqToDB;
    using LinqToDB.Mapping;

    [Table("sht_Sheets_C", Schema = "dbo")]
    public class ErbdSheetC
    {
        [Column, NotNull]
        public int REGION { get; set; }

        /// <summary>
        /// As in ErbdSheetAb, SheetID is not marked as a key, and no property here carries a
        /// PrimaryKey attribute.
        /// </summary>
        [Column, NotNull]
        public Guid SheetID { get; set; }

        [Column, NotNull]
        public Guid PackageFK { get; set; }

        [Column, Nullable]
        public string FileName { get; set; }

        [Column, NotNull]
        public int RegionCode { get; set; }

        [Column, Nullable]
        public string DepartmentCode { get; set; }

        [Column, NotNull]
        public int TestTypeCode { get; set; }

        [Column, NotNull]
        public int SubjectCode { get; set; }

        [Column, Nullable]
        public string ExamDate { get; set; }

        [Column, NotNull]
        public int StationCode { get; set; }

        [Column, Nullable]
        public string AuditoriumCode { get; set; }

        [Column, Nullable]
        public string Barcode { get; set; }

        [Column, Nullable]
        public string CRC { get; set; }

        /// <summary>
        /// DataType.Xml makes LinqToDB send this value as an XML-typed parameter, while the
        /// property holds it as a string.
        /// </summary>
        [Column(DataType = DataType.Xml), Nullable]
        public string Info { get; set; }

        [Column, NotNull]
        public int SheetCode { get; set; }

        [Column, Nullable]
        public string ResponsibleCode { get; set; }

        /// <summary>
        /// IsEmpty is a required bool, so an unset value is written as false.
        /// </summary>
        [Column, NotNull]
        public bool IsEmpty { get; set; }

        [Column, NotNull]
        public int ImageNumber { get; set; }

        [Column, NotNull]
        public int VariantCode { get; set; }

        /// <summary>
        /// This class does no splitting, so the whole column text is read and written as one
        /// string.
        /// </summary>
        [Column, Nullable]
        public string ImagePaths { get; set; }

        [Column, Nullable]
        public string ProtocolCodes { get; set; }

        [Column, NotNull]
        public int Condition { get; set; }

        [Column, NotNull]
        public int ProjectBatchID { get; set; }

        [Column, Nullable]
        public int DeleteType { get; set; }

        /// <summary>
        /// The ten reserve columns are nullable strings and are sent as null when left unset.
        /// </summary>
        [Column, Nullable]
        public string Reserve01 { get; set; }

        [Column, Nullable]
        public string Reserve02 { get; set; }

        [Column, Nullable]
        public string Reserve03 { get; set; }

        [Column, Nullable]
        public string Reserve04 { get; set; }

        [Column, Nullable]
        public string Reserve05 { get; set; }

        [Column, Nullable]
        public string Reserve06 { get; set; }

        [Column, Nullable]
        public string Reserve07 { get; set; }

        [Column, Nullable]
        public string Reserve08 { get; set; }

        [Column, Nullable]
        public string Reserve09 { get; set; }

        [Column, Nullable]
        public string Reserve10 { get; set; }
    }
}
