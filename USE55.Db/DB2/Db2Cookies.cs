/*
 * Maps each row of the Cookies table to an object. No member gives a Name override, so every
 * property name is also the column name in the SQL that LinqToDB builds.
 */
using LinqToDB.Mapping;
using System;

namespace USE55.Db.DB2
{    
    [Table("Cookies")]
    public class Db2Cookies
    {
        /// <summary>
        /// Identity means the database assigns CookieID, so LinqToDB leaves it out of the inserted
        /// columns.
        /// </summary>
        [PrimaryKey,Identity]
        public int CookieID { get; set; }
        [Column,NotNull] public int UserID { get;  set; }
        [Column,NotNull] public int StationID { get;  set; }
        [Column,NotNull] public string CompName { get;  set; }
        [Column,NotNull] public int TaskID { get;  set; }
        [Column,NotNull] public DateTime CookieReturned { get;  set; }
        [Column,Nullable] public DateTime? CookieClosed { get;  set; }
        [Column,NotNull] public string VersionInfo { get;  set; }
        [Column,Nullable] public int? ServerEcho { get;  set; }
        [Column,Nullable] public DateTime? ServerEchoTime { get;  set; }
        [Column,NotNull] public Int16 Status { get;  set; }
    }
}
