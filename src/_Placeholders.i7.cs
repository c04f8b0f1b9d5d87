// Placeholders for members that other helpers own (thrown away at merge time).
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace HomeFinancing
{
    public partial class Main : Form
    {
        public static Main Instance;
        public bool IsLocked;
        public Main() { Instance = this; }
        public void AddFormToMgrList(Form form) { }
        public void RefreshAll()
        {
            foreach (Form form in Application.OpenForms)
                if (form is ZalneNex.Interface.IRefresh)
                    ((ZalneNex.Interface.IRefresh)form).RefreshTheData(null, EventArgs.Empty);
        }
        public bool DoCheckFree() { return false; }
    }
}

namespace HomeFinancing.RecPay
{
    public class dlgEntryPlaceholder : Form
    {
        public long EditID;
        public long CopyID;
        public void SetModifyOper(long operNum) { EditID = operNum; }
    }
    public class dlgInOutIn : dlgEntryPlaceholder { }
    public class dlgInOutOut : dlgEntryPlaceholder { }
    public class dlgTrans : dlgEntryPlaceholder { }
    public class dlgBorrow : dlgEntryPlaceholder { }
    public class dlgLend : dlgEntryPlaceholder { }
    public class dlgBorrowIn : dlgEntryPlaceholder { }
    public class dlgLendIn : dlgEntryPlaceholder { }
}

namespace HomeFinancing.SysManage
{
    public class dlgVerifyPassword
    {
        public static bool DoVerify() { return true; }
    }
}

namespace HomeFinancing.Temp
{
    public class DevComboBoxEditInstance
    {
        public static object InitCommon(ComboBoxEdit edit, string strNullText) { return null; }
    }
}

namespace HomeFinancing.TempInstance
{
    public class DevGridLookUpEditListInstance
    {
        public static object SubjectQuery(GridLookUpEdit edit, HomeFinancing.Data.SubjectType type, bool bAllowInputNew) { return null; }
        public static object AccountQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew) { return null; }
        public static object PersonQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew) { return null; }
        public static object PayTypeQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew) { return null; }
        public static object NothingQuery(GridLookUpEdit edit) { return null; }
        public static void Reset(GridLookUpEdit edit) { }
        public static string GetNameField(GridLookUpEdit edit) { return ""; }
        public static string GetIDField(GridLookUpEdit edit) { return ""; }
    }
}

namespace ZalneNex.Dev
{
    public static class DevFunc
    {
        public static void InitGrid(GridView view, GridColumn[] cols) { view.Columns.Clear(); }
        public static GridColumn AddColumn(GridView view, string f, string c, int w) { return AddColumn(view, f, c, w, false, false); }
        public static GridColumn AddColumn(GridView view, string f, string c, int w, bool m) { return AddColumn(view, f, c, w, m, false); }
        public static GridColumn AddColumn(GridView view, string f, string c, int w, bool m, bool s)
        {
            GridColumn col = view.Columns.Add(); col.FieldName = f; col.Caption = c; col.Width = w; col.Visible = true; return col;
        }
        public static void SetCellRedColor(RowCellCustomDrawEventArgs e, string[] fields) { }
        public static void ExportExcel2(GridControl grid, string strTitle) { }
    }
}
