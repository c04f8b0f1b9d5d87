using System;
using System.IO;

namespace ZalneNex.Utility
{
    public static class DlFile
    {
        /// <summary>
        /// 复制文件（覆盖目标），返回是否成功
        /// </summary>
        public static bool Copy(string strSource, string strTarget)
        {
            // Any exception, such as a missing source or a locked target, becomes false, and its
            // cause is dropped.
            try
            {
                File.Copy(strSource, strTarget, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
