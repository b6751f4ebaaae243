/*
 * Maps useProtocols, keyed by RecordID. The columns ProtocolID, ExpertID, SubjectCode, BatchID and
 * CookieID are renamed to Id-cased properties, with SubjectCode becoming ExamId.
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
    [Table("useProtocols")]
    public class Db2Protocol
    {
        /// <summary>
        /// RecordID is not Identity, so the caller supplies it on insert.
        /// </summary>
        [PrimaryKey]
        [Column(Name = "RecordID")]
        public int RecordId { get; set; }

        [Column(Name="ProtocolID"), NotNull]
        public int ProtocolId { get; set; }

        [Column(Name= "ExpertID"), NotNull]
        public int ExpertId { get; set; }

        [Column, Nullable]
        public int? PageNumber { get; set; }

        [Column, NotNull]
        public int? IsAnnulled { get; set; }

        [Column, Nullable]
        public DateTime? BeginTime { get; set; }

        [Column]
        [Nullable]
        public DateTime? EndTime { get; set; }

        [Column(Name = "SubjectCode"),NotNull]
        public int ExamId { get; set; }

        /// <summary>
        /// BatchID may be null, while CookieID below is mapped NotNull.
        /// </summary>
        [Column(Name= "BatchID")]
        [Nullable]
        public int? BatchId { get; set; }

        [Column, NotNull]
        public int PtlType { get; set; }

        [Column(Name= "CookieID")]
        [NotNull]
        public int CookieId { get; set; }
    }
}
