/*
 * Maps the useExtractedBlanksC table, one row per blank keyed by a database-generated BlankID.
 * Most columns are NotNull ints, strings and times. The nullable ones are VariantNumber,
 * LocalNumber, Status, GroupId and LocalNumberIndex.
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
    [Table("useExtractedBlanksC")]
    public class Db2ExtractedBlankC
    {
        /// <summary>
        /// Identity means the database fills BlankID, so LinqToDB omits it from inserts.
        /// </summary>
        [PrimaryKey]
        [Identity]
        [Column(Name= "BlankID")]
        public int BlankId { get; set; }

        /// <summary>
        /// The stored column is SubjectCode; queries written against ExamId are translated to that
        /// name.
        /// </summary>
        [Column(Name = "SubjectCode"),NotNull]
        public int ExamId { get; set; }

        [Column, NotNull]
        public string Identifier { get; set; }

        [Column, NotNull]
        public int BatchID { get; set; }

        [Column, NotNull]
        public int PaperSize { get; set; }

        [Column, NotNull]
        public DateTime ScanTime { get; set; }

        [Column, NotNull]
        public DateTime ExtractTime { get; set; }

        [Column, NotNull]
        public DateTime SendTime { get; set; }

        [Column, NotNull]
        public int PageNumber { get; set; }

        [Column, NotNull]
        public int PagesCount { get; set; }

        [Column, NotNull]
        public int RegionCode { get; set; }

        [Column]
        [Nullable]
        public int? VariantNumber { get; set; }

        [Column]
        [Nullable]
        public string LocalNumber { get; set; }

        [Column, NotNull]
        public int EmptyFlag { get; set; }

        /// <summary>
        /// The explicit names keep the SQL columns as VolumeID and GroupID, while the properties
        /// use Id casing.
        /// </summary>
        [Column(Name="VolumeID"),NotNull]
        public int VolumeId { get; set; }

        [Column, NotNull]
        public string FolderName { get; set; }

        [Column, NotNull]
        public string BatchName { get; set; }

        [Column]
        [Nullable]
        public int? Status { get; set; }

        [Column(Name= "GroupID")]
        [Nullable]
        public int? GroupId { get; set; }

        [Column]
        [Nullable]
        public string LocalNumberIndex { get; set; }
    }
}
