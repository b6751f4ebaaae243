/*
 * Maps the dbo.useExperts table with one property per column. The Name overrides on ExpertId,
 * PreviousEge and Fio let the C# names differ in case from the stored column names (ExpertID,
 * PreviousEGE, FIO).
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
    [Table("useExperts", Schema = "dbo")]
    public class Db2Expert
    {
        /// <summary>
        /// ExpertID is a key but not Identity, so its value has to be supplied on insert.
        /// </summary>
        [PrimaryKey]
        [Column(Name = "ExpertID")]
        public int ExpertId { get; set; }

        [Column, NotNull]
        public string SirName { get; set; }

        [Column, NotNull]
        public string FirstName { get; set; }

        [Column, NotNull]
        public string MiddleName { get; set; }

        [Column, NotNull]
        public bool IsActive { get; set; }

        /// <summary>
        /// DocSeria is the only string here allowed to be null; SirName, FirstName, MiddleName,
        /// DocNumber, Seniority and Fio are all marked NotNull.
        /// </summary>
        [Column]
        [Nullable]
        public string DocSeria { get; set; }

        [Column, NotNull]
        public string DocNumber { get; set; }

        [Column, NotNull]
        public int DocType { get; set; }

        [Column, NotNull]
        public int Sex { get; set; }

        [Column(Name = "PreviousEGE"), NotNull]
        public int PreviousEge { get; set; }

        [Column, NotNull]
        public int BirthYear { get; set; }

        [Column, NotNull]
        public string Seniority { get; set; }

        [Column, NotNull]
        public int Education { get; set; }

        [Column(Name = "FIO"), NotNull]
        public string Fio { get; set; }

        /// <summary>
        /// Instability, Loyalty and Rating are nullable floats, so a missing value reads back as
        /// null rather than zero.
        /// </summary>
        [Column]
        [Nullable]
        public float? Instability { get; set; }

        [Column]
        [Nullable]
        public float? Loyalty { get; set; }

        [Column]
        [Nullable]
        public float? Rating { get; set; }
    }
}
