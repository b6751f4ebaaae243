/*
 * Maps HotFolderPpeStatus rows with no key marked. All seven columns are NotNull.
 */
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
    [Table("HotFolderPpeStatus")]
    public class Db2HotFolderPpeStatus
    {
        [Column, NotNull]
        public int ExamID { get; set; }

        [Column, NotNull]
        public int StationCode { get; set; }

        [Column, NotNull]
        public int AuditoriumCode { get; set; }

        [Column, NotNull]
        public string Status { get; set; }

        /// <summary>
        /// LastDate is mapped as a string, not a DateTime, so it is read and written as text with
        /// no date conversion by the mapping.
        /// </summary>
        [Column, NotNull]
        public string LastDate { get; set; }

        [Column, NotNull]
        public string PpeComment { get; set; }

        [Column, NotNull]
        public string AudComment { get; set; }
    }
}
