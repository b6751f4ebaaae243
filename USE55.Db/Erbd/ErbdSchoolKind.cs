/*
 * Maps rbdc_SchoolKinds, keyed by SchoolKindId. Each kind carries an integer SchoolTypeFk that
 * lines up by name with the SchoolTypeId key of ErbdSchoolType.
 */
namespace USE55.Db.Erbd
{
    using LinqToDB.Mapping;

    [Table("rbdc_SchoolKinds")]
    public class ErbdSchoolKind
    {
        [PrimaryKey]
        public int SchoolKindId { get; set; }

        [Column("SchoolTypeFK")]
        public int SchoolTypeFk { get; set; }

        [Column]
        public int SchoolKindCode { get; set; }

        [Column]
        public string SchoolKindName { get; set; }

        [Column]
        public int SortBy { get; set; }
    }
}
