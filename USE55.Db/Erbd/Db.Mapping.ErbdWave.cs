/*
 * Maps rows of dat_Waves to ErbdWave, keyed by WaveGlobalId, with a decimal scheme version, the
 * wave code and the wave name. Unlike ErbdSubject and ErbdTestType, it overrides no ToString.
 */
namespace USE55.Db.Erbd;

using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB.DataProvider;
using LinqToDB.Expressions;
using LinqToDB.Linq;
using LinqToDB.Mapping;
using LinqToDB.SchemaProvider;

[Table("dat_Waves")]
public class ErbdWave
{
    [PrimaryKey] public int     WaveGlobalId        { get; set; }
    [Column] public decimal     SchemeVersionId     { get; set; }
    [Column] public int         WaveCode            { get; set; }
    [Column] public string      WaveName            { get; set; }
}
