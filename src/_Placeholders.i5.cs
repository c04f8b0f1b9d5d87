// Placeholders of helper i5 for members owned by other helpers (devx, i3, i4); thrown away at merge.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public class FormatInfo { public string FormatString; public FormatType FormatType; }
    public class AppearanceOptions { public bool UseBackColor, UseForeColor, UseFont; }
    public class AppearanceObject { public Color BackColor, ForeColor; public Font Font; public AppearanceOptions Options = new AppearanceOptions(); }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel { public string SkinName; public bool UseDefaultLookAndFeel; }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Ellipsis, Delete, Plus, Right }
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { }
    }
    public class EditorButtonCollection : System.Collections.Generic.List<EditorButton> { }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public DevExpress.Utils.FormatInfo DisplayFormat = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.AppearanceObject Appearance = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons = new DevExpress.XtraEditors.Controls.EditorButtonCollection();
        public bool ReadOnly;
        public object DataSource;
        public string ValueMember, DisplayMember, NullText;
        public System.Collections.Generic.List<object> Items = new System.Collections.Generic.List<object>();
        public RepositoryItem VistaTimeProperties { get { return m_vista ?? (m_vista = new RepositoryItem()); } }
        private RepositoryItem m_vista;
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Repository;

    public class XtraForm : Form
    {
        public DevExpress.Utils.AppearanceObject Appearance = new DevExpress.Utils.AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public class LabelControl : Label
    {
        public DevExpress.Utils.AppearanceObject Appearance = new DevExpress.Utils.AppearanceObject();
    }

    public class SimpleButton : Button { }

    public class BaseEdit : TextBox
    {
        public RepositoryItem Properties = new RepositoryItem();
        public string ErrorText;
        public event EventHandler EditValueChanged;
        private object m_value;
        public object EditValue
        {
            get { return m_value; }
            set { m_value = value; base.Text = value == null ? "" : value.ToString(); if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); }
        }
    }

    public class TextEdit : BaseEdit { }

    public class CalcEdit : TextEdit
    {
        public decimal Value { get { return EditValue == null ? 0m : Convert.ToDecimal(EditValue); } set { EditValue = value; } }
    }
    public class DateEdit : TextEdit { }
    public class MemoEdit : TextEdit { }
    public class GridLookUpEdit : TextEdit { }
    public class ComboBoxEdit : TextEdit
    {
        public override string Text { get { return base.Text; } set { EditValue = value; } }
    }
}

namespace ZalneNex.Dev
{
    public static class DevFunc
    {
        public static bool GridLookUpEditMsgEmpty(DevExpress.XtraEditors.GridLookUpEdit edit, string msg)
        {
            if (edit.EditValue != null) return false;
            TextEditMsgError(edit, msg);
            return true;
        }

        public static void TextEditMsgError(DevExpress.XtraEditors.TextEdit edit, string msg)
        {
            edit.ErrorText = msg;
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
