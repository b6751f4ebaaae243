/*
 * Computes MD5 hashes of a file's contents. A new hash object is made and disposed on each call.
 * GetMd5Hash returns 32 lowercase hex characters; GetMd5HashBytes returns the 16 raw bytes.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace USE55.Common
{
    public class Hasher
    {
        public static string GetMd5Hash(string filePath)
        {
            using (var md5Hash = MD5.Create())
            {
                using (var stream = File.OpenRead(filePath))
                {
                    byte[] data = md5Hash.ComputeHash(stream);

                    // Convert the byte array to hexadecimal string
                    var sBuilder = new System.Text.StringBuilder();
                    for (int i = 0; i < data.Length; i++)
                    {
                        sBuilder.Append(data[i].ToString("x2"));
                    }

                    return sBuilder.ToString();
                }
            }
        }

        public static byte[] GetMd5HashBytes(string file)
        {
            using (var md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(file))
                {
                    return md5.ComputeHash(stream);
                }
            }
        }
    }
}
