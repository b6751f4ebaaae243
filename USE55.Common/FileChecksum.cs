using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace USE55.Common
{
    /// <summary>
    /// Returns the SHA-1 of a file's contents as 40 uppercase hex characters.
    /// </summary>
    public static class FileChecksum
    {
        /// <summary>
        /// One shared SHA1 instance is used for every call, one call at a time.
        /// </summary>
        private static readonly SHA1 SHA1 = SHA1.Create();

        public static string Compute(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            lock (SHA1)
            {
                return GetHexString(SHA1.ComputeHash(stream));
            }
        }

        private static string GetHexString(byte[] data)
        {
            var sb = new StringBuilder();

            foreach (byte b in data)
            {
                sb.Append($"{b:X2}");
            }

            return sb.ToString();
        }
    }
}
