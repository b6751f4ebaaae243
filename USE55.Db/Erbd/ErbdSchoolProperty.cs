/*
 * Maps rbdc_SchoolProperties, keyed by SchoolPropertyId. Each row pairs that key with a code, a
 * name and an integer SortBy value.
 */
namespace USE55.Db.Erbd
{
    using LinqToDB.Mapping;

    [Table("rbdc_SchoolProperties")]
    public class ErbdSchoolProperty
    {
        [PrimaryKey]
        public int SchoolPropertyId { get; set; }

        [Column]
        public int SchoolPropertyCode { get; set; }

        [Column]
        public string SchoolPropertyName { get; set; }

        [Column]
        public int SortBy { get; set; }
    }
}
