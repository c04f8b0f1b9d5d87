// Placeholders of helper i5 for members owned by other helpers (i3, i4); thrown away at merge.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneNex.Dev
{
    public static class DevFunc
    {
        private static readonly ErrorProvider s_error = new ErrorProvider();

        public static bool GridLookUpEditMsgEmpty(DevExpress.XtraEditors.GridLookUpEdit edit, string msg)
        {
            if (edit.EditValue != null) return false;
            TextEditMsgError(edit, msg);
            return true;
        }

        public static void TextEditMsgError(DevExpress.XtraEditors.TextEdit edit, string msg)
        {
            s_error.SetError(edit, msg);
            edit.Focus();
        }
    }
}

namespace HomeFinancing.Temp
{
    public class DevGridLookUpEditList
    {
        public DevGridLookUpEditList(DevExpress.XtraEditors.GridLookUpEdit edit, DataTable dt)
        {
            edit.Tag = this;
            edit.Properties.DataSource = dt;
        }
        public bool SaveNewData() { return false; }
    }
}

namespace HomeFinancing.TempInstance
{
    using DevExpress.XtraEditors;
    using HomeFinancing.Data;
    using HomeFinancing.Temp;

    public class DevGridLookUpEditListInstance
    {
        public static DevGridLookUpEditList AccountQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew) { return new DevGridLookUpEditList(edit, DataCRUD.GetAccount()); }
        public static DevGridLookUpEditList PersonQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew) { return new DevGridLookUpEditList(edit, DataCRUD.GetPerson()); }
        public static DevGridLookUpEditList PayTypeQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew) { return new DevGridLookUpEditList(edit, DataCRUD.GetPayType()); }
        public static DevGridLookUpEditList SubjectQuery(GridLookUpEdit edit, SubjectType type) { return new DevGridLookUpEditList(edit, DataCRUD.GetSubject(type)); }
    }
}

namespace HomeFinancing
{
    public partial class Main : Form
    {
        public static Main Instance;
        public Main() { Instance = this; }
        public bool DoCheckFree() { return false; }
    }
}
