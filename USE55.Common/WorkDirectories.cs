/*
 * Provides a temp folder under the system temp path and guarded file and directory operations. The
 * Safe methods check that the path exists first, so a missing path is ignored. Their delete and
 * clear calls can still throw on locked items, and the non-recursive forms can also throw on
 * non-empty folders.
 */
using System;
using System.IO;

namespace USE55.Common
{
    public static class WorkDirectories
    {
        private const string OBVETIA_DIR = "OBVETIA TestReader";

        #region Свойства директорий
        public static string WindowsTemp { get { return Path.GetTempPath(); } }
        public static string ObvetiaTemp { get { return Path.Combine(WindowsTemp, OBVETIA_DIR); } }
        #endregion

        #region Методы
        /// <summary>
        /// Directory.Delete without recursion throws IOException when the folder still has content.
        /// </summary>
        public static void SafeDeleteDirectory(string path)
        {
            if (Directory.Exists(path))
                Directory.Delete(path);
        }

        public static void SafeDeleteDirectoryRecursive(string path)
        {
            if (Directory.Exists(path))
                Directory.Delete(path, true);
        }

        public static void SafeCreateDirectory(string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Deletes subdirectories and then files, at the top level only. A subdirectory that is not
        /// empty makes Directory.Delete throw, and the remaining items are left in place. The
        /// folder itself is kept.
        /// </summary>
        public static void SafeClearDirectory(string path)
        {
            if (Directory.Exists(path))
            {
                foreach (string s in Directory.GetDirectories(path))
                {
                    Directory.Delete(s);
                }
                foreach (string s in Directory.GetFiles(path))
                {
                    File.Delete(s);
                }
            }
        }

        /// <summary>
        /// Works like SafeClearDirectory but removes each subdirectory together with its content,
        /// so path ends up empty but still present.
        /// </summary>
        public static void SafeClearDirectoryRecursive(string path)
        {
            if (Directory.Exists(path))
            {
                foreach (string s in Directory.GetDirectories(path))
                {
                    Directory.Delete(s, true);
                }
                foreach (string s in Directory.GetFiles(path))
                {
                    File.Delete(s);
                }
            }
        }

        public static void SafeDeteleFile(string filePath)
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }

        /// <summary>
        /// Moves a tree by copying each file and then deleting it, recursing into subfolders and
        /// removing each source subfolder once it is empty. The source root stays in place, empty.
        /// File.Copy without overwrite throws when a file with the same name already exists at the
        /// destination.
        /// </summary>
        public static void MoveDirectory(string source, string destination)
        {
            // Создаем директорию назначения, если она не существует
            if (!Directory.Exists(destination))
            {
                Directory.CreateDirectory(destination);
            }

            foreach (string filePath in Directory.GetFiles(source))
            {
                File.Copy(filePath, Path.Combine(destination, Path.GetFileName(filePath)));
                File.Delete(filePath);
            }

            foreach (string directory in Directory.GetDirectories(source))
            {
                MoveDirectory(Path.Combine(source, directory), Path.Combine(destination, Path.GetFileName(directory)));
                Directory.Delete(directory);
            }
        }

        /// <summary>
        /// CreateDirectory also creates the ObvetiaTemp parent when it is missing.
        /// </summary>
        public static string CreateTempDirectoryWithGuid()
        {
            // A new Guid on each call gives each caller its own folder name.
            string tempDir = Path.Combine(ObvetiaTemp, Guid.NewGuid().ToString());

            Directory.CreateDirectory(tempDir);

            return tempDir;
        }
        #endregion

        #region Директории проекта
        public static string MainDirectory
        {
            get
            {
                return @"C:\IXORAUSE55";
            }
        }
        #endregion
    }
}
