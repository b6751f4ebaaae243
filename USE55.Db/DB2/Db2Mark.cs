/*
 * Maps useMarks with one row per RecordID and twenty nullable int columns, C1 to C20. None of
 * these properties has a Name override, so each one maps to a column of the same name.
 */
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
    [Table("useMarks")]
    public class Db2Mark
    {
        /// <summary>
        /// RecordID is a key but not Identity, so every insert must supply it.
        /// </summary>
        [Column(Name = "RecordID")]
        [PrimaryKey]
        public int RecordId { get; set; }

        /// <summary>
        /// Declaring each C column as int? makes it nullable without a Nullable attribute, so an
        /// unset mark reads as null rather than zero.
        /// </summary>
        [Column]
        public int? C1 { get; set; }

        [Column]
        public int? C2 { get; set; }

        [Column]
        public int? C3 { get; set; }

        [Column]
        public int? C4 { get; set; }

        [Column]
        public int? C5 { get; set; }

        [Column]
        public int? C6 { get; set; }

        [Column]
        public int? C7 { get; set; }

        [Column]
        public int? C8 { get; set; }

        [Column]
        public int? C9 { get; set; }

        [Column]
        public int? C10 { get; set; }

        [Column]
        public int? C11 { get; set; }

        [Column]
        public int? C12 { get; set; }

        [Column]
        public int? C13 { get; set; }

        [Column]
        public int? C14 { get; set; }

        [Column]
        public int? C15 { get; set; }

        [Column]
        public int? C16 { get; set; }

        [Column]
        public int? C17 { get; set; }

        [Column]
        public int? C18 { get; set; }

        [Column]
        public int? C19 { get; set; }

        [Column]
        public int? C20 { get; set; }
    }
}
