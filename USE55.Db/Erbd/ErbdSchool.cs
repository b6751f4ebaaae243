/*
 * Maps the rbd_Schools table for LinqToDB, one instance per school row, keyed by SchoolId alone.
 * Kind, property, area, town type and township are plain integer columns, and some line up by name
 * with the keys of lookup classes such as ErbdSchoolKind and ErbdSchoolProperty. No associations
 * are declared, so any join has to be written in the query. The IsTOM column is bound to two
 * properties, and write flags make sure it is sent only once.
 */
namespace USE55.Db.Erbd
{
    using LinqToDB.Mapping;

    [Table("rbd_Schools")]
    public class ErbdSchool
    {
        /// <summary>
        /// SchoolId alone is the key, so Region is an ordinary column here, unlike in
        /// ErbdParticipant, where it is part of the key.
        /// </summary>
        [PrimaryKey]
        public System.Guid SchoolId { get; set; }

        [Column("REGION")]
        public int Region { get; set; }

        [Column]
        public System.Guid GovernmentId { get; set; }

        [Column]
        public int SchoolCode { get; set; }

        [Column]
        public string SchoolName { get; set; }

        [Column("SchoolKindFK")]
        public int SchoolKindFk { get; set; }

        /// <summary>
        /// Unlike the other foreign-key properties, no column name is given, so this property maps
        /// to a column spelled exactly SchoolPropertyFk.
        /// </summary>
        [Column]
        public int SchoolPropertyFk { get; set; }

        [Column("AreaFK")]
        public int AreaFk { get; set; }

        [Column("TownTypeFK")]
        public int TownTypeFk { get; set; }

        [Column]
        public string LawAddress { get; set; }

        [Column]
        public string Address { get; set; }

        [Column]
        public string DPosition { get; set; }

        [Column("FIO")]
        public string Fio { get; set; }

        [Column]
        public string Phones { get; set; }

        [Column]
        public string Faxs { get; set; }

        [Column]
        public string Mails { get; set; }

        [Column]
        public int People11 { get; set; }

        [Column]
        public int People9 { get; set; }

        [Column("ChargeFIO")]
        public string ChargeFio { get; set; }

        [Column("WWW")]
        public string Www { get; set; }

        [Column]
        public string LicNum { get; set; }

        [Column]
        public string LicRegNo { get; set; }

        /// <summary>
        /// The licence and accreditation dates are held as strings, and this class does no date
        /// parsing or checking on them.
        /// </summary>
        [Column]
        public string LicIssueDate { get; set; }

        [Column]
        public string LicFinishingDate { get; set; }

        [Column]
        public string AccCertNum { get; set; }

        [Column]
        public string AccCertRegNo { get; set; }

        [Column]
        public string AccCertIssueDate { get; set; }

        [Column]
        public string AccCertFinishingDate { get; set; }

        /// <summary>
        /// The explicit name is needed because the column starts with a lower-case letter and
        /// differs from the property name.
        /// </summary>
        [Column("isVirtualSchool")]
        public bool IsVirtualSchool { get; set; }

        [Column]
        public string SReserve1 { get; set; }

        [Column]
        public string SReserve2 { get; set; }

        [Column]
        public int DeleteType { get; set; }

        /// <summary>
        /// This property and IsTOM below both map to the column IsTOM; property names differ only
        /// in case. Both are read, and only this one is written.
        /// </summary>
        [Column("IsTOM")]
        public bool IsTom { get; set; }

        /// <summary>
        /// Without both skip flags, an insert or update would name the IsTOM column twice, once for
        /// each property. Because of these flags, a value set only on this property is never saved.
        /// </summary>
        [Column(SkipOnInsert = true, SkipOnUpdate = true)]
        public bool IsTOM { get; set; }

        [Column]
        public string ShortName { get; set; }

        [Column("TownshipFK")]
        public int TownshipFk { get; set; }

        /// <summary>
        /// The four dates are non-nullable DateTime values, so an unset one is written as
        /// DateTime's default value.
        /// </summary>
        [Column]
        public System.DateTime CreateDate { get; set; }

        [Column]
        public System.DateTime UpdateDate { get; set; }

        [Column]
        public System.DateTime ImportCreateDate { get; set; }

        [Column]
        public System.DateTime ImportUpdateDate { get; set; }

        /// <summary>
        /// Stored as an int.
        /// </summary>
        [Column]
        public int SchoolFlags { get; set; }
    }
}
