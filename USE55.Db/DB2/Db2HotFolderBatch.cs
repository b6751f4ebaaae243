/*
 * Maps the HotFolderBatches table, one row per batch, keyed by an identity ID. ExamID, VolumeID,
 * BatchID, BlockedDate, BlockedBy, SavedTime, RecordStationNumber and Hash are mapped as nullable;
 * every other column is mapped NotNull.
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{    
    [Table("HotFolderBatches")]
    public class Db2HotFolderBatch
    {        
        /// <summary>
        /// The database generates ID, and LinqToDB skips it on insert.
        /// </summary>
        [PrimaryKey,Identity]        
        public int ID { get; set; }

        [Column, NotNull]
        public string FileName { get; set; }

        [Column, NotNull]
        public int StationCode { get; set; }

        [Column, NotNull]
        public int AuditoriumCode { get; set; }

        [Column, NotNull]
        public int BlankType { get; set; }

        [Column]
        [Nullable]
        public int? ExamID { get; set; }

        [Column, NotNull]
        public int ErrorCode { get; set; }

        [Column, NotNull]
        public string ErrorText { get; set; }

        [Column]
        [Nullable]
        public int? VolumeID { get; set; }

        [Column]
        [Nullable]
        public int? BatchID { get; set; }

        [Column, NotNull]
        public DateTime Created { get; set; }

        [Column, NotNull]
        public string CompName { get; set; }

        /// <summary>
        /// BlockedDate and BlockedBy are each nullable in their own right; nothing in the mapping
        /// ties one to the other.
        /// </summary>
        [Column]
        [Nullable]
        public DateTime? BlockedDate { get; set; }

        [Column]
        [Nullable]
        public string BlockedBy { get; set; }

        [Column, NotNull]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// ImagesCount and the Img*Count columns below are plain NotNull ints; the mapping does not
        /// relate their values to each other.
        /// </summary>
        [Column, NotNull]
        public int ImagesCount { get; set; }

        [Column, NotNull]
        public int ImgBo2L2Count { get; set; }

        [Column, NotNull]
        public int ImgBo2DboCount { get; set; }

        [Column, NotNull]
        public bool ManualRegister { get; set; }

        /// <summary>
        /// DeletedType is a single byte, so its values range from 0 to 255.
        /// </summary>
        [Column, NotNull]
        public Byte DeletedType { get; set; }

        [Column, NotNull]
        public int ImgBo2L1Count { get; set; }

        [Column, NotNull]
        public int ImgBo1Count { get; set; }

        [Column, NotNull]
        public int ImgRCount { get; set; }

        [Column, NotNull]
        public string ImagesWOBarcode { get; set; }

        [Column]
        [Nullable]
        public DateTime? SavedTime { get; set; }

        [Column, NotNull]
        public int ErrorBlankType { get; set; }

        [Column]
        [Nullable]
        public int? RecordStationNumber { get; set; }

        [Column]
        [Nullable]
        public string Hash { get; set; }
    }
}
