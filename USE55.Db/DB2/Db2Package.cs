/*
 * Maps the Packages table, one row per package, keyed by a 64-bit identity Id. The name, receiver,
 * structure, quantity, status and edit details are NotNull. The print, cookie, source, comment and
 * auditorium details are nullable.
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
    [Table("Packages")]
    public class Db2Package
    {
        /// <summary>
        /// Id is a 64-bit identity, so the database assigns it and it is left out of inserts.
        /// </summary>
        [PrimaryKey,Identity]
        public Int64 Id { get; set; }

        [Column, NotNull]
        public string PackageName { get; set; }

        [Column, NotNull]
        public Int64 Receiver { get; set; }

        [Column, NotNull]
        public string PackageStructure { get; set; }

        [Column, NotNull]
        public bool IsBasicStructure { get; set; }

        [Column, NotNull]
        public int Quantity { get; set; }

        /// <summary>
        /// Status and PrintDestination are bytes (0 to 255), and PrintDestination may also be null.
        /// </summary>
        [Column, NotNull]
        public byte Status { get; set; }

        [Column, Nullable]
        public byte? PrintDestination { get; set; }

        [Column, Nullable]
        public string ComputerName { get; set; }

        [Column, NotNull]
        public string EditedBy { get; set; }

        [Column, NotNull]
        public DateTime EditTime { get; set; }

        [Column, Nullable]
        public DateTime? PrintStart { get; set; }

        [Column, Nullable]
        public int? CookieId { get; set; }

        [Column, Nullable]
        public string Comment { get; set; }

        [Column, Nullable]
        public string Source { get; set; }

        [Column, Nullable]
        public string SourceId { get; set; }

        [Column, Nullable]
        public string PrintDestinationName { get; set; }

        /// <summary>
        /// AuditoriumCode is a nullable string here, whereas the HotFolder tables map
        /// AuditoriumCode as a NotNull int.
        /// </summary>
        [Column, Nullable]
        public string AuditoriumCode { get; set; }
    }
}
