using ZalneNex.Utility;

namespace HomeFinancing
{
    /// <summary>
    /// 系统设置，保存在程序目录的 HomeFinancing.ini
    /// </summary>
    public static class SysCfg
    {
        public static string AppCaption = "家庭理财";
        public static bool ENABLE_WEB_TIMER = false;
        public static bool m_bUseHourAlarm = false;
        /// <summary>
        /// 数据库文件，相对路径在程序目录下
        /// </summary>
        public static string m_strDbFile = "HomeFinancing.db";
        public static string CfgFile = App.GetAppParentFullPath() + "HomeFinancing.ini";

        public static void Load()
        {
            Ini ini = new Ini(CfgFile);
            // Only the value "1" turns the alarm on. A missing key or any other value leaves it
            // off.
            m_bUseHourAlarm = ini.IniReadValue("System", "UseHourAlarm") == "1";
            string strDbFile = ini.IniReadValue("System", "DbFile");
            // An empty value keeps the default HomeFinancing.db.
            if (strDbFile != "")
                m_strDbFile = strDbFile;
        }

        public static void Save()
        {
            Ini ini = new Ini(CfgFile);
            ini.IniWriteValue("System", "UseHourAlarm", m_bUseHourAlarm ? "1" : "0");
            // The name is written as given, so a relative path stays relative.
            ini.IniWriteValue("System", "DbFile", m_strDbFile);
        }
    }
}
