/*
 * Maps rows of sht_Sheets_AB in the dbo schema for LinqToDB. Property names follow the column
 * names exactly, so the upper-case spellings such as REGION, SheetID and PackageFK must match the
 * database. NotNull and Nullable mark which columns accept null. Every nullable column is a
 * string, and every numeric and flag column is required.
 */
namespace USE55.Db.Erbd
{
    using System;
    using LinqToDB;
    using LinqToDB.Mapping;

    [Table("sht_Sheets_AB", Schema = "dbo")]
    public class ErbdSheetAb
    {
        [Column, NotNull]
        public int REGION { get; set; }

        /// <summary>
        /// SheetID is not marked as a key, and no property of this class carries a PrimaryKey
        /// attribute.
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

        /// <summary>
        /// The exam date is kept as nullable text rather than a DateTime, so no date conversion
        /// happens on read or write.
        /// </summary>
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
        /// property itself stays a plain string.
        /// </summary>
        [Column(DataType = DataType.Xml), Nullable]
        public string Info { get; set; }

        [Column, NotNull]
        public int ImageNumber { get; set; }

        [Column, NotNull]
        public int VariantCode { get; set; }

        /// <summary>
        /// This is the one column not shared with ErbdSheetC, which has SheetCode, IsEmpty and
        /// similar columns in its place.
        /// </summary>
        [Column, NotNull]
        public bool HasSignature { get; set; }

        [Column, NotNull]
        public int Condition { get; set; }

        [Column, NotNull]
        public int ProjectBatchID { get; set; }

        /// <summary>
        /// The ten reserve columns are nullable strings, so each one is sent as null when it is
        /// left unset.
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
