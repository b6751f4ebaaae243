/*
 * Maps the useProtocolsStrings table through two classes with the same columns. Db2ProtocolsString
 * marks RecordID as Identity and tags nullability on each column, so it fits inserts where the
 * database assigns the key. Db2ProtocolString keys on RecordID without Identity and reads IsThird
 * as Int16.
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
    [Table("useProtocolsStrings")]
    public class Db2ProtocolsString
    {
        /// <summary>
        /// Because RecordID is Identity, LinqToDB leaves it out of inserts and the database
        /// generates it.
        /// </summary>
        [PrimaryKey]
        [Identity]
        [Column(Name = "RecordID")]
        public int RecordId { get; set; }

        [Column(Name = "ProtocolID"), NotNull]
        public int ProtocolId { get; set; }

        [Column(Name = "BlankID"), NotNull]
        public int BlankId { get; set; }

        [Column(Name = "MarkRecordID") , Nullable]
        public int? MarkRecordId { get; set; }

        [Column(Name = "ReserveRecordID"), Nullable]
        public int? ReserveRecordId { get; set; }

        [Column, NotNull]
        public int IsThird { get; set; }

        [Column, NotNull]
        public int IsAnnulled { get; set; }

        [Column, NotNull]
        public int RowNumber { get; set; }
    }

    [Table("useProtocolsStrings")]
    public class Db2ProtocolString
    {
        [PrimaryKey]
        [Column(Name = "RecordID")]
        public int RecordId { get; set; }

        [Column(Name = "ProtocolID")]
        public int ProtocolId { get; set; }

        [Column(Name = "BlankID")]
        public int BlankId { get; set; }

        [Column(Name = "MarkRecordID")]
        public int? MarkRecordId { get; set; }

        [Column(Name = "ReserveRecordID")]
        public int? ReserveRecordId { get; set; }

        /// <summary>
        /// IsThird is Int16 here but int in Db2ProtocolsString, although both classes map the same
        /// IsThird column.
        /// </summary>
        [Column]
        public Int16 IsThird { get; set; }

        [Column]
        public int IsAnnulled { get; set; }

        [Column]
        public int RowNumber { get; set; }
    }
}
