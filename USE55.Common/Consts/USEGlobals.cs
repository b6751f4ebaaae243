/*
 * Holds program-wide string constants: the company and product names, version text, window
 * captions for the network and desktop editions, registry key paths and database name prefixes.
 */
namespace USE55.Common.Consts
{
    public static class USEGlobals
    {
        // Common
        public const string COMPANY_NAME_SHORT = @"OBVETIA";
        
        // 5.5
        public const string PRODUCT_NAME = @"TestReader";
        public const string TEST_READER_CURRENT_VERSION = @"5.5";

        // Params
        public const string TEST_READER_NETWORK_NAME = @"Network";
        public const string TEST_READER_DESKTOP_NAME = @"Desktop";

        //Caption
        public const string TEST_READER_CAPTION_WITHOUT_VERSION = @"OBVETIA TestReader";
        public const string TEST_READER_CAPTION = @"OBVETIA TestReader";

        public const string TEST_READER_NETWORK_CAPTION = @"OBVETIA TestReader Network";
        /// <summary>
        /// Each WITH_VERSION caption equals its counterpart without the suffix, so choosing either
        /// gives the same text.
        /// </summary>
        public const string TEST_READER_NETWORK_CAPTION_WITH_VERSION = @"OBVETIA TestReader Network";

        public const string TEST_READER_DESKTOP_CAPTION = @"OBVETIA TestReader Desktop";
        public const string TEST_READER_DESKTOP_CAPTION_WITH_VERSION = @"OBVETIA TestReader Desktop";

        //Registry
        public const string TR_REG_BRANCH_MAIN = @"Software\OBVETIA\TestReader\5.5";
        /// <summary>
        /// Network and desktop branches are subkeys of the main branch, and each Versions key sits
        /// under its edition's branch. The paths name no hive, so the caller chooses the root key.
        /// </summary>
        public const string TR_NETWORK_REG_BRANCH_MAIN = @"Software\OBVETIA\TestReader\5.5\Network";
        public const string TR_DESKTOP_REG_BRANCH_MAIN = @"Software\OBVETIA\TestReader\5.5\Desktop";

        public const string TR_NETWORK_REG_BRANCH_VERSION = @"Software\OBVETIA\TestReader\5.5\Network\Versions";
        public const string TR_DESKTOP_REG_BRANCH_VERSION = @"Software\OBVETIA\TestReader\5.5\Desktop\Versions";

        //DB
        public const string DB_HEAD_NAME = @"TRDB1"; //DataBase Heading on Server
        public const string DB_PROJECT_PREFIX = @"TR55DB2";

        //ERDB
        public const string DB_ERBD_PREFIX = @"ERBD_";
    }
}
