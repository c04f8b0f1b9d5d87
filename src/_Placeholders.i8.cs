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

    public partial class Main : Form
    {
        public static Main Instance;
        public void 刷新() { }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }
    public class SimpleButton : Button { }
    public class LabelControl : Label { public LabelControl() { AutoSize = true; } }
    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }
        public RepositoryItemTextEdit Properties { get; private set; }
    }
    public class MemoEdit : TextEdit { public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; } }
    public class RepositoryItemTextEdit
    {
        private readonly TextBox m_box;
        public RepositoryItemTextEdit(TextBox box) { m_box = box; }
        public char PasswordChar { get { return m_box.PasswordChar; } set { m_box.PasswordChar = value; } }
        public bool ReadOnly { get { return m_box.ReadOnly; } set { m_box.ReadOnly = value; } }
    }
}
