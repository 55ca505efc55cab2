using System;
using System.IO;
using System.Security.Cryptography;

namespace TortaTor.ShredOperations
{
    public class cFileShredder
    {
        /// <summary>
        /// Turns a byte count into the text of the Size column, e.g. "512 bytes" or "1.5 MB".
        /// </summary>
        public string GetFileSize(long lBytes)
        {
            string[] units = { "bytes", "KB", "MB", "GB" };
            double dSize = lBytes;
            int iUnit = 0;
            // Step up a unit while the number is at least one of the next
            while (dSize >= 1024 && iUnit < units.Length - 1)
            {
                dSize /= 1024;
                iUnit++;
            }
            return String.Format("{0:0.##} {1}", dSize, units[iUnit]);
        }

        /// <summary>
        /// One pass: writes random bytes over the whole file in place and flushes them to disk.
        /// Throws when the file cannot be opened or written.
        /// </summary>
        public void ShredFile(string sFilePath)
        {
            using (FileStream stream = new FileStream(sFilePath, FileMode.Open, FileAccess.Write, FileShare.None))
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4096];
                long lLeft = stream.Length;
                while (lLeft > 0)
                {
                    int iCount = (int)Math.Min(buffer.Length, lLeft);
                    random.GetBytes(buffer);
                    stream.Write(buffer, 0, iCount);
                    lLeft -= iCount;
                }
                stream.Flush(true);
            }
        }
    }
}
