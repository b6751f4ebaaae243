/*
 * Maps the CommonParams table as name/value pairs keyed by the string Name.
 */
using LinqToDB.Mapping;

namespace USE55.Db.DB2
{
    [Table("CommonParams")]
    public class Db2CommonParam
    {
        [PrimaryKey]
        public string Name { get; set; }
        [Column]
        public string Value { get; set; }
    }
}
