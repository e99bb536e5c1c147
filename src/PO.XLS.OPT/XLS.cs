/*
 * Static helpers that move workbook bytes between memory and disk. CreateXLS writes a byte array
 * in chunks and reports failure as false. GetFileByteAry reads a file up to a size limit and lets
 * its exceptions propagate.
 */
using System;
using System.IO;

namespace PO.XLS.OPT
{
    /// <summary>
    /// Excel 文件的读写
    /// </summary>
    public class XLS
    {
        /// <summary>
        /// 把字节流按块写入文件，成功返回 true
        /// </summary>
        public static bool CreateXLS(string path, byte[] bytes, int blockSize)
        {
            try
            {
                // FileMode.Create replaces an existing file.
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    // blockSize must be positive for offset to advance. Example: 10 bytes with a
                    // block size of 4 are written as 4, 4 and 2.
                    for (int offset = 0; offset < bytes.Length; offset += blockSize)
                        fs.Write(bytes, offset, Math.Min(blockSize, bytes.Length - offset));
                }
                return true;
            }
            catch
            {
                // Any failure, such as a bad path, denied access or null bytes, becomes false with
                // no detail.
                return false;
            }
        }

        /// <summary>
        /// 读出文件的字节流，最多 maxBytes 字节
        /// </summary>
        public static byte[] GetFileByteAry(string path, int maxBytes)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                // For a 3000-byte file with maxBytes 1024, only the first 1024 bytes are read.
                byte[] bytes = new byte[Math.Min(fs.Length, (long)maxBytes)];
                int read = 0;
                while (read < bytes.Length)
                {
                    int n = fs.Read(bytes, read, bytes.Length - read);
                    // Read may return fewer bytes than asked for, so the loop keeps reading. If
                    // the file ends early, the rest of the array stays zero.
                    if (n == 0) break;
                    read += n;
                }
                return bytes;
            }
        }
    }
}
