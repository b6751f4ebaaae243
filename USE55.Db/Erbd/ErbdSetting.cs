/*
 * Maps rt_Settings, where each row holds one setting for a region under a category and a name. No
 * key attribute is set, and SettingValue is stored as a string whatever it stands for.
 */
namespace USE55.Db.Erbd
{
    using LinqToDB.Mapping;

    [Table("rt_Settings")]
    public class ErbdSetting
    {
        [Column("SettingID")]
        public System.Guid SettingId { get; set; }

        [Column("REGION")]
        public int Region { get; set; }

        [Column]
        public string SettingCategory { get; set; }

        [Column]
        public string SettingName { get; set; }

        [Column]
        public string SettingValue { get; set; }

        [Column]
        public string SettingComment { get; set; }
    }
}
