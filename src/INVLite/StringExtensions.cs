/*
 * String helpers: Repeat joins a string count times, giving "" when count is zero or negative, and
 * IsEmpty tests for null, empty or whitespace.
 */
using System.Text;

namespace INVLite
{
    public static class StringExtensions
    {
        /// <summary>
        /// 字串重複 count 次
        /// </summary>
        public static string Repeat(string s, int count)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                sb.Append(s);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 是否為 null 或空白
        /// </summary>
        public static bool IsEmpty(this string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }
    }
}
