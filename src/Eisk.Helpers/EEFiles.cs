/*
 * Wraps File.Exists so callers can test whether a file path exists.
 */
using System.IO;

namespace Eisk.Helpers
{
    public class EEFiles
    {
        /// <summary>
        /// 檔案是否存在
        /// </summary>
        public bool ChkFileExists(string fileName)
        {
            return File.Exists(fileName);
        }
    }
}
