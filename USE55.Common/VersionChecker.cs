/*
 * Reads the version parts from one local-machine registry key and joins them into a display
 * string. These reads never create the key or its values, and every property access reads the
 * registry again.
 */
using System;
using Microsoft.Win32;
using System.Security.Permissions;

namespace USE55.Common
{
    [RegistryPermission(System.Security.Permissions.SecurityAction.Assert, Unrestricted = true)]
    public static class VersionChecker
    {
        const string SEP_CHAR = ".";
        
        const string REG_NAME_MAJOR = "Major";
        const string REG_NAME_MINOR = "Minor";
        const string REG_NAME_PART_NUMBER = "PartNumber";
        const string REG_NAME_PART_SUB_NUMBER = "PartSubNumber";
        const string REG_NAME_SERVISE_PACK = "ServicePack";
        const string REG_NAME_ = "";

        public static string Major { get { return RegistryWorker.GetLMValue("Software\\OBVETIA\\TestReader\\5.5\\Network\\Versions", REG_NAME_MAJOR, false); } }
        public static string Minor { get { return RegistryWorker.GetLMValue("Software\\OBVETIA\\TestReader\\5.5\\Network\\Versions", REG_NAME_MINOR, false); } }
        public static string PartNumber { get { return RegistryWorker.GetLMValue("Software\\OBVETIA\\TestReader\\5.5\\Network\\Versions", REG_NAME_PART_NUMBER, false); } }
        public static string PartSubNumber { get { return RegistryWorker.GetLMValue("Software\\OBVETIA\\TestReader\\5.5\\Network\\Versions", REG_NAME_PART_SUB_NUMBER, false); } }
        public static string ServicePack { get { return RegistryWorker.GetLMValue("Software\\OBVETIA\\TestReader\\5.5\\Network\\Versions", REG_NAME_SERVISE_PACK, false); } }

        public static string TotalString
        {
            get
            {
                // PartNumber and PartSubNumber are joined with no separator, so parts 5, 5, 2 and
                // 1 give "5.5.21". Missing values read as empty, so a missing key gives "..".
                string ret = Major + SEP_CHAR + Minor + SEP_CHAR + PartNumber + PartSubNumber;

                string sp = ServicePack;
                // The service-pack suffix is added only when that value is non-empty, for example
                // "5.5.21 (SP - 3)".
                if (!String.IsNullOrEmpty(sp))
                {
                    ret += " (SP - " + sp + ")";
                }
                
                return  ret ;
            }
        }
    }
}
