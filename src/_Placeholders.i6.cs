// Placeholders for i6 until devx (DevExpress stand-in), i3 (DevFunc), i4 (Main) and i7 (ThisPublic) land.
// Thrown away at merge time.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }

    public class SimpleButton : Button { }
    public class LabelControl : Label { }

    public class EditProperties
    {
        internal ComboBox combo;
        public bool ReadOnly;
        public char PasswordChar;
        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle;
        public ComboBox.ObjectCollection Items { get { return combo.Items; } }
    }

    public class BaseEdit : UserControl
    {
        protected readonly Control inner;
        public readonly EditProperties Properties = new EditProperties();
        public event EventHandler EditValueChanged;
        public string ErrorText { get; set; }

        protected BaseEdit(Control c)
        {
            inner = c;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            Height = 21;
            c.TextChanged += (s, e) => { if (EditValueChanged != null) EditValueChanged(this, e); };
        }

        public override string Text { get { return inner.Text; } set { inner.Text = value; } }
        public virtual object EditValue { get { return inner.Text; } set { inner.Text = value == null ? "" : value.ToString(); } }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (inner is TextBox) { ((TextBox)inner).ReadOnly = Properties.ReadOnly; if (Properties.PasswordChar != 0) ((TextBox)inner).PasswordChar = Properties.PasswordChar; }
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : base(new TextBox()) { }
        protected TextEdit(Control c) : base(c) { }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true }) { }
    }

    public class DateEdit : TextEdit
    {
        public DateEdit() : base(new DateTimePicker()) { }
        public DateTime DateTime { get { return ((DateTimePicker)inner).Value; } set { ((DateTimePicker)inner).Value = value; } }
        public override object EditValue { get { return DateTime; } set { DateTime = value is DateTime ? (DateTime)value : DateTime.Now; } }
    }

    public class ComboBoxEdit : TextEdit
    {
        public ComboBoxEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }) { Properties.combo = (ComboBox)inner; ((ComboBox)inner).SelectedIndexChanged += (s, e) => OnTextChanged(e); }
        public int SelectedIndex { get { return Properties.combo.SelectedIndex; } set { Properties.combo.SelectedIndex = value; } }
        public object SelectedItem { get { return Properties.combo.SelectedItem; } set { Properties.combo.SelectedItem = value; } }
        private object m_value;
        public override object EditValue { get { return SelectedItem ?? m_value; } set { m_value = value; SelectedItem = value; } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption, FieldName, Name;
        public bool Visible;
        public int VisibleIndex, Width;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs { }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class BaseView { public GridControl GridControl { get; set; } public string Name; }

    public class ColumnView : BaseView
    {
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        private int m_focused = GridControl.InvalidRowHandle;

        internal void Changed()
        {
            DataGridView g = GridControl.grid;
            int now = g.CurrentRow == null ? GridControl.InvalidRowHandle : g.CurrentRow.Index;
            if (now == m_focused) return;
            int prev = m_focused;
            m_focused = now;
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, now));
        }

        public int FocusedRowHandle
        {
            get { return m_focused; }
            set
            {
                DataGridView g = GridControl.grid;
                if (value >= 0 && value < g.Rows.Count) g.CurrentCell = g.Rows[value].Cells[FirstVisible(g)];
                else if (g.Rows.Count > 0 && value < 0) g.CurrentCell = g.Rows[0].Cells[FirstVisible(g)];
                Changed();
            }
        }

        private static int FirstVisible(DataGridView g)
        {
            foreach (DataGridViewColumn c in g.Columns) if (c.Visible) return c.Index;
            return 0;
        }

        public DataRow GetDataRow(int handle)
        {
            DataGridView g = GridControl.grid;
            if (handle < 0 || handle >= g.Rows.Count) return null;
            DataRowView v = g.Rows[handle].DataBoundItem as DataRowView;
            return v == null ? null : v.Row;
        }

        public int GetDataSourceRowIndex(int handle)
        {
            DataRow r = GetDataRow(handle);
            return r == null ? -1 : r.Table.Rows.IndexOf(r);
        }
        public void BestFitColumns() { GridControl.grid.AutoResizeColumns(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public readonly List<DevExpress.XtraGrid.Columns.GridColumn> Columns = new List<DevExpress.XtraGrid.Columns.GridColumn>();
        public readonly Opts OptionsBehavior = new Opts(), OptionsView = new Opts();
        public class Opts { public bool Editable, ShowGroupPanel; }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Dock = DockStyle.Fill, MultiSelect = false };
        private DevExpress.XtraGrid.Views.Grid.GridView m_view;

        public GridControl()
        {
            Controls.Add(grid);
            grid.CurrentCellChanged += (s, e) => { if (m_view != null) m_view.Changed(); };
        }

        public DevExpress.XtraGrid.Views.Grid.GridView MainView
        {
            get { return m_view; }
            set { m_view = value; value.GridControl = this; }
        }

        public object DataSource
        {
            get { return grid.DataSource; }
            set
            {
                if (m_view != null && m_view.Columns.Count > 0 && grid.Columns.Count == 0)
                {
                    grid.AutoGenerateColumns = false;
                    foreach (var c in m_view.Columns)
                        grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.FieldName, HeaderText = c.Caption, Name = c.FieldName });
                }
                grid.DataSource = value;
                if (m_view != null) m_view.Changed();
            }
        }
    }
}

namespace ZalneNex.Dev
{
    public static class DevFunc
    {
        public static bool TextEditMsgEmpty(DevExpress.XtraEditors.TextEdit edit, string msg)
        {
            if (edit.Text.Trim() != "") return false;
            TextEditMsgError(edit, msg);
            return true;
        }
        public static void TextEditMsgError(DevExpress.XtraEditors.TextEdit edit, string msg) { edit.ErrorText = msg; edit.Focus(); }
        public static void SetCellRedColor(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e, string[] fields) { }
    }
}

namespace HomeFinancing
{
    public partial class Main : Form
    {
        public static Main Instance;
        public void 刷新(Form send) { }
    }
}

namespace HomeFinancing.Data
{
    public static class ThisPublic
    {
        public static bool Print(DevExpress.XtraGrid.GridControl grid, string strTitle) { ZalneNex.Dev.PublicFunc.MsgError("print"); return false; }
        public static bool Export(DevExpress.XtraGrid.GridControl grid, string strTitle) { ZalneNex.Dev.PublicFunc.MsgError("export"); return true; }
    }
}

namespace HomeFinancing.SysManage
{
    // until i4's operator table lands: the password "right" is right
    static class OperatorPlaceholder
    {
        public static bool IsRight(string name, string pwd) { return pwd == "right"; }
    }
}
