/*
 * Maps dbo.useExpertsSubjects, which links an expert to an exam through a two-column key; the
 * remaining columns are all nullable ints.
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
    [Table("useExpertsSubjects", Schema = "dbo")]
    public class Db2ExpertExam
    {
        /// <summary>
        /// PrimaryKey(1) and PrimaryKey(2) order the composite key as ExpertID, then SubjectCode.
        /// The SubjectCode column appears in C# as ExamId.
        /// </summary>
        [PrimaryKey(1)]
        [Column(Name = "ExpertID")]
        public int ExpertId { get; set; }

        [PrimaryKey(2)]
        [Column(Name = "SubjectCode")]
        public int ExamId { get; set; }

        [Column]
        [Nullable]
        public int? VariantNumber { get; set; }

        [Column]
        [Nullable]
        public int? AllowThird { get; set; }

        [Column]
        [Nullable]
        public int? AllowCrossCheck { get; set; }

        [Column]
        [Nullable]
        public int? Category { get; set; }
    }
}
