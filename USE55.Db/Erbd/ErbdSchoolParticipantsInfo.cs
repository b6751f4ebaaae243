/*
 * Maps ftcv_SchoolParticipantsInfo in the dbo schema, with property names matching the column
 * names exactly, including the upper-case REGION and SchoolID. No key is declared. ExamDate is
 * held as text, and ParticipantsTotal is the only nullable number, so a row may have no count.
 */
namespace USE55.Db.Erbd
{
    using System;
    using LinqToDB.Mapping;

    [Table("ftcv_SchoolParticipantsInfo", Schema = "dbo")]
    public class ErbdSchoolParticipantsInfo
    {
        [Column, NotNull]
        public int REGION { get; set; }

        [Column, NotNull]
        public Guid SchoolID { get; set; }

        [Column, NotNull]
        public int TestTypeCode { get; set; }

        [Column, NotNull]
        public int ExamGlobalID { get; set; }

        [Column, NotNull]
        public int SubjectCode { get; set; }

        [Column, Nullable]
        public string SubjectName { get; set; }

        [Column, NotNull]
        public string ExamDate { get; set; }

        [Column, NotNull]
        public int SchoolCode { get; set; }

        [Column, NotNull]
        public string SchoolName { get; set; }

        [Column, Nullable]
        public int? ParticipantsTotal { get; set; }
    }
}
