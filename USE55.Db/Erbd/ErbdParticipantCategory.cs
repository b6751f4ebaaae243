/*
 * Maps the rbdc_ParticipantCategories table. No property is marked as a key, and SchoolTypeFK is
 * the only nullable column, so a category row may carry no school type link.
 */
namespace USE55.Db.Erbd
{
    using System;
    using LinqToDB.Mapping;

    [Table("rbdc_ParticipantCategories")]
    public class ErbdParticipantCategory
    {
        [Column("CategoryId")]
        public int CategoryId { get; set; }

        [Column("CategoryCode")]
        public int CategoryCode { get; set; }

        [Column("CategoryName")]
        public string CategoryName { get; set; }

        [Column("SchoolTypeFK")]
        public Nullable<int> SchoolTypeFK { get; set; }     // Ссылка на вид учреждения

        [Column("SortBy")]
        public int SortBy { get; set; }

        [Column("Study")]
        public bool Study { get; set; }
    }
}
