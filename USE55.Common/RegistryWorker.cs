/*
 * Reads and writes string values under the current-user or local-machine registry hive. Each
 * private helper opens the key path in the chosen hive, creates the key when it is absent and
 * creation applies, reads or writes one named value, and closes the key. The four public methods
 * only choose the hive.
 */
using System;
using Microsoft.Win32;

namespace USE55.Common
{
    /// <summary>
    /// Выполняет задачи, связанные с реестром
    /// </summary>
    public static class RegistryWorker
    {
        /// <summary>
        /// Returns the value as text, or an empty string when the key or the value is missing. With
        /// create true, the key is opened writable and created if absent, and a missing value is
        /// added as an empty string so later reads find it. With create false, a missing key
        /// returns empty and nothing is written.
        /// </summary>
        private static string GetValue(RegistryBranch regBranch, string keyFolder, string keyName, bool create)
        {
            RegistryKey rk;

            switch (regBranch)
            {
                case RegistryBranch.CurrentUser:
                    //Возвращает текущий ключ:HKEY_CURRENT_USER
                    rk = Registry.CurrentUser.OpenSubKey(keyFolder, create);

                    break;
                case RegistryBranch.LocalMachine:
                    //Возвращает текущий ключ:HKEY_LOCAL_MACHINE
                    rk = Registry.LocalMachine.OpenSubKey(keyFolder, create);

                    break;
                // Any value other than the two handled branches throws before the registry is
                // touched.
                default:
                    throw new ArgumentException("Unexpected RegistryBranch value " + regBranch.ToString());
            }


            if (rk == null)
            {
                if (create)
                {
                    // No default case is needed here because the first switch has already thrown
                    // for any other value.
                    switch (regBranch)
                    {
                        case RegistryBranch.CurrentUser:
                            //Создает подключ
                            rk = Registry.CurrentUser.CreateSubKey(keyFolder);

                            break;
                        case RegistryBranch.LocalMachine:
                            //Создает подключ
                            rk = Registry.LocalMachine.CreateSubKey(keyFolder);

                            break;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }


            // Проверяем наличие параметров, к которым будем обращаться
            object val = rk.GetValue(keyName);

            // A value that exists but is empty also comes back as an empty string, so callers
            // cannot tell it from a missing value.
            if (val == null)
            {
                if (create)
                {
                    // Добавляем параметр
                    rk.SetValue(keyName, String.Empty);
                }

                rk.Close();
                return string.Empty;
            }

            rk.Close();
            return val.ToString();
        }
        /// <summary>
        /// Opens the key writable and creates it when it is missing, so the key does not have to
        /// exist beforehand. The value is written as a string and replaces any earlier value.
        /// </summary>
        private static void SetValue(RegistryBranch regBranch, string keyFolder, string keyName, string value)
        {
            RegistryKey rk;

            switch (regBranch)
            {
                case RegistryBranch.CurrentUser:
                    //Возвращает текущий ключ:HKEY_CURRENT_USER
                    rk = Registry.CurrentUser.OpenSubKey(keyFolder, true);

                    break;
                case RegistryBranch.LocalMachine:
                    //Возвращает текущий ключ:HKEY_LOCAL_MACHINE
                    rk = Registry.LocalMachine.OpenSubKey(keyFolder, true);

                    break;
                default:
                    throw new ArgumentException("Unexpected RegistryBranch value " + regBranch.ToString());
            }

           


            if (rk == null)
            {
                switch (regBranch)
                {
                    case RegistryBranch.CurrentUser:
                        //Создает подключ
                        rk = Registry.CurrentUser.CreateSubKey(keyFolder);

                        break;
                    case RegistryBranch.LocalMachine:
                        //Создает подключ
                        rk = Registry.LocalMachine.CreateSubKey(keyFolder);

                        break;
                }
            }

            // Проверяем наличие параметров, к которым будем обращаться
            rk.GetValue(keyName);


            rk.SetValue(keyName, value);
            rk.Close();
        }

        public static string GetCUValue(string keyFolder, string keyName, bool create)
        {
            return GetValue(RegistryBranch.CurrentUser, keyFolder, keyName, create);
        }
        public static string GetLMValue(string keyFolder, string keyName, bool create)
        {
            return GetValue(RegistryBranch.LocalMachine, keyFolder, keyName, create);
        }

        public static void SetCUValue(string keyFolder, string keyName, string value)
        {
            SetValue(RegistryBranch.CurrentUser, keyFolder, keyName, value);
        }
        public static void SetLMValue(string keyFolder, string keyName, string value)
        {
            SetValue(RegistryBranch.LocalMachine, keyFolder, keyName, value);
        }
    }
}
