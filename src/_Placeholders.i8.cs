// Placeholders for i8 until the owners' parts land (thrown away at merge).
using System.Windows.Forms;
using ZalneNex.Utility;

namespace HomeFinancing
{
    public static class SysCfg
    {
        public static string AppCaption = "家庭理财";
        public static bool ENABLE_WEB_TIMER = false;
        public static bool m_bUseHourAlarm = false;
        public static string m_strDbFile = "";
        public static string CfgFile = App.GetAppParentFullPath() + "HomeFinancing.ini";

        public static void Load()
        {
            Ini ini = new Ini(CfgFile);
            m_bUseHourAlarm = ini.IniReadValue("System", "UseHourAlarm") == "1";
            m_strDbFile = ini.IniReadValue("System", "DbFile");
        }

        public static void Save()
        {
            Ini ini = new Ini(CfgFile);
            ini.IniWriteValue("System", "UseHourAlarm", m_bUseHourAlarm ? "1" : "0");
            ini.IniWriteValue("System", "DbFile", m_strDbFile);
        }
    }

    public partial class dlgLogin : Form
    {
        public static bool IsRightPassword(string strName, string strPassword) { return false; }
    }

    public partial class Main : Form
    {
        public void RefreshAll() { }
    }
}
