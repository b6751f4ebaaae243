/*
 * Maps the HotFolderPpeAudComments table. Every column is NotNull, and no member is marked
 * PrimaryKey.
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
    [Table("HotFolderPpeAudComments")]
    public class Db2HotFolderPpeAudComments
    {
        [Column, NotNull]
        public int ExamID { get; set; }

        [Column, NotNull]
        public int StationCode { get; set; }

        [Column, NotNull]
        public int AuditoriumCode { get; set; }

        [Column, NotNull]
        public string TrUserName { get; set; }

        [Column, NotNull]
        public string CompName { get; set; }

        [Column, NotNull]
        public string Comment { get; set; }

        /// <summary>
        /// Created is a plain column here, so unlike Db2ImageArch.Created it is sent on insert.
        /// </summary>
        [Column, NotNull]
        public DateTime Created { get; set; }
    
    }
}
