using System.Text;

namespace Eisk.Helpers
{
    public static class Misc
    {
        /// <summary>
        /// Spread KeyPress 的 keyAscii 轉成字元: 中文 (Big5 雙位元組) 以負數傳入, 高位元組在前
        /// </summary>
        public static char Big5Char(short keyAscii)
        {
            if (keyAscii >= 0)
            {
                return (char)keyAscii;
            }
            ushort code = (ushort)keyAscii;
            byte[] big5 = new byte[] { (byte)(code >> 8), (byte)(code & 0xFF) };
            return Encoding.GetEncoding(950).GetString(big5)[0];
        }
    }
}
