using Microsoft.Win32;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 当前用户注册表的读写
    /// </summary>
    public static class Regs
    {
        /// <summary>
        /// On false, strValue is left unchanged. A missing key and a missing value both give false.
        /// </summary>
        public static bool ReadItem(string strSection, string strKey, ref string strValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(strSection))
            {
                object value = key == null ? null : key.GetValue(strKey);
                if (value == null)
                    return false;
                // Non-string values come back through ToString, so a DWORD reads as decimal text.
                strValue = value.ToString();
                return true;
            }
        }

        /// <summary>
        /// CreateSubKey opens or creates the path. Failures throw instead of returning false.
        /// </summary>
        public static bool WriteItem(string strSection, string strKey, string strValue)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strSection))
                key.SetValue(strKey, strValue);
            return true;
        }
    }
}
