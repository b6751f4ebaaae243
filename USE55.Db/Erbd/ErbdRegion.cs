/*
 * Maps rbdc_Regions, reading the REGION column as Code and RegionName as Name.
 */
namespace USE55.Db.Erbd
{
    using LinqToDB.Mapping;

    [Table("rbdc_Regions")]
    public class ErbdRegion
    {
        [Column("REGION")]
        public int Code { get; set; }

        [Column("RegionName")]
        public string Name { get; set; }
    }
}
