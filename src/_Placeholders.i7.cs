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

