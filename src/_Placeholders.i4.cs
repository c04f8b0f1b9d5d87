// Placeholders for i4 until the owners' parts land (thrown away at merge).
namespace HomeFinancing.Basic
{
    public class dlgPerson : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgAccount : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgPayType : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgSubject : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgNotebook : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgRegular : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgBasic : System.Windows.Forms.Form { }
}
namespace HomeFinancing.SysManage
{
    public class dlgLoadDb : System.Windows.Forms.Form { }
    public class dlgBackup : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgConfig : System.Windows.Forms.Form { }
    public class dlgPassword : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgDataCheck : System.Windows.Forms.Form { }
    public class dlgInit : System.Windows.Forms.Form { }
    public class dlgReg : System.Windows.Forms.Form { }
}
namespace HomeFinancing.Help
{
    public class dlgUpgrate : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgBook : WeifenLuo.WinFormsUI.Docking.DockContent { }
}
namespace HomeFinancing.Data
{
    public class ThisPublic
    {
        public static bool Print(DevExpress.XtraGrid.GridControl grid, string strTitle) { return false; }
        public static bool Export(DevExpress.XtraGrid.GridControl grid, string strTitle) { return false; }
    }
}
namespace HomeFinancing
{
    public class dlgAbout : System.Windows.Forms.Form { }
    public class dlgHistoryDetail : WeifenLuo.WinFormsUI.Docking.DockContent, ZalneNex.Interface.IRefresh
    {
        public dlgHistoryDetail() { Text = "dlgHistoryDetail (placeholder)"; }
        public void RefreshTheData(object sender, System.EventArgs e) { }
    }
}
