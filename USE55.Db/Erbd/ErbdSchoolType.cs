/*
 * Maps rbdc_SchoolTypes, keyed by SchoolTypeId, the key that the SchoolTypeFk properties of
 * ErbdSchoolKind and ErbdParticipantCategory line up with by name.
 */
namespace USE55.Db.Erbd
{
    using LinqToDB.Mapping;

    [Table("rbdc_SchoolTypes")]
    public class ErbdSchoolType
    {
        [PrimaryKey]
        public int SchoolTypeId { get; set; }

        [Column]
        public int SchoolTypeCode { get; set; }

        [Column]
        public string SchoolTypeName { get; set; }

        [Column]
        public int SortBy { get; set; }
    }
}
