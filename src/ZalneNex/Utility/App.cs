using System;

namespace ZalneNex.Utility
{
    public static class App
    {
        /// <summary>
        /// 程序所在目录，以路径分隔符结尾
        /// </summary>
        public static string GetAppParentFullPath()
        {
            // This is the current domain's base folder, not the process working directory.
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
