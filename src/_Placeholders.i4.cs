// Placeholders for i4 until the owners' parts land (thrown away at merge).
namespace HomeFinancing.Data
{
    public class ThisPublic
    {
        public static bool Print(DevExpress.XtraGrid.GridControl grid, string strTitle) { ZalneNex.Dev.PublicFunc.MsgError("print"); return false; }
        public static bool Export(DevExpress.XtraGrid.GridControl grid, string strTitle) { ZalneNex.Dev.PublicFunc.MsgError("export"); return true; }
    }
}
namespace HomeFinancing
{
    public class dlgHistoryDetail : WeifenLuo.WinFormsUI.Docking.DockContent, ZalneNex.Interface.IRefresh
    {
        public dlgHistoryDetail() { Text = "dlgHistoryDetail (placeholder)"; }
        public void RefreshTheData(object sender, System.EventArgs e) { }
    }
}
