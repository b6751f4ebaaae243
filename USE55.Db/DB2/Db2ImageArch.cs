/*
 * Maps the ImageArch table using plain Column attributes, with no member marked as a primary key.
 */
using System;
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
    [Table("ImageArch")]
    public class Db2ImageArch
    {
        /// <summary>
        /// CanBeNull = true lets Identifier hold null.
        /// </summary>
        [Column(CanBeNull = true)]
        public string Identifier { get; set; }

        [Column(Name = "BatchID")]
        public int BatchId { get; set; }

        /// <summary>
        /// The Hash property reads and writes the column named Data.
        /// </summary>
        [Column(Name = "Data")]
        public string Hash { get; set; }

        [Column]
        public Guid Name { get; set; }

        [Column]
        public Guid Value { get; set; }

        [Column]
        public string FileName { get; set; }

        [Column]
        public bool IsLast { get; set; }

        [Column]
        public bool IsLastOpened { get; set; }

        /// <summary>
        /// SkipOnInsert leaves Created out of INSERT statements, so whatever the property holds is
        /// not written when a row is inserted; it is still read back on select.
        /// </summary>
        [Column(SkipOnInsert = true)]
        public DateTime Created { get; set; }
    }
}
