using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 汉字简拼（拼音首字母）
    /// </summary>
    public static class JianPin2
    {
        // GB2312 一级汉字按拼音排序，各首字母的起始编码
        private static readonly int[] s_starts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7,
            0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        /// <summary>
        /// LETTERS has 23 entries and s_starts has 24. The last start only closes the final range,
        /// so s_starts[i + 1] stays in bounds. I, U and V have no range.
        /// </summary>
        private const string LETTERS = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 取每个汉字拼音的首字母，ASCII 字母原样保留
        /// </summary>
        public static string GetJP(string strText)
        {
            StringBuilder jp = new StringBuilder();
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            foreach (char c in strText)
            {
                // ASCII digits and punctuation are dropped, and letters keep their case.
                if (c < 128)
                {
                    if (char.IsLetter(c))
                        jp.Append(c);
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                // A character that does not encode to two bytes adds nothing.
                if (bytes.Length != 2)
                    continue;
                // Bytes 0xB0, 0xA1 give 0xB0A1, the first start. Codes below it, or at or after
                // the last start, add no letter.
                int code = bytes[0] * 256 + bytes[1];
                for (int i = 0; i < LETTERS.Length; i++)
                {
                    if (code >= s_starts[i] && code < s_starts[i + 1])
                    {
                        jp.Append(LETTERS[i]);
                        break;
                    }
                }
            }
            return jp.ToString();
        }
    }
}
