// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository), written for this project from the
// calls its files make: the Properties object of each editor. It holds the editor's settings, buttons,
// items and lookup source, raises the editor events, and makes its editor show again when they change.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        internal BaseEdit owner;
        string nullText = "";
        bool readOnly;

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? ""; Changed(); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; Changed(); }
        }

        public event CustomDisplayTextEventHandler CustomDisplayText;

        public void BeginInit() { }

        public void EndInit() { Changed(); }

        internal void Changed()
        {
            if (owner != null) owner.RefreshDisplay();
        }

        internal string GetDisplayText(object sender, object value, string text)
        {
            if (CustomDisplayText == null) return text;
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(sender, e);
            return e.DisplayText ?? "";
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;

        public DefaultBoolean AllowNullInput { get; set; }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; Changed(); }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; Changed(); }
        }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            if (ButtonClick != null) ButtonClick(sender, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public List<object> Items { get; } = new List<object>();
        /// <summary>
        /// AutoComplete and ImmediatePopup are only stored. This stub neither completes typed text
        /// nor opens the list on typing, unlike DevExpress.
        /// </summary>
        public bool AutoComplete { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public bool ImmediatePopup { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource;
        string valueMember = "", displayMember = "";

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Changed(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; Changed(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; Changed(); }
        }

        public event ProcessNewValueEventHandler ProcessNewValue;

        internal bool RaiseProcessNewValue(object sender, string text)
        {
            if (ProcessNewValue == null) return false;
            ProcessNewValueEventArgs e = new ProcessNewValueEventArgs(text);
            ProcessNewValue(sender, e);
            return e.Handled;
        }

        // The row of the data source whose value member equals value.
        internal DataRow FindByValue(object value)
        {
            if (value == null || value is DBNull) return null;
            foreach (DataRow row in Rows(ValueMember))
            {
                object key = row[ValueMember];
                if (Equals(key, value) || key.ToString() == value.ToString()) return row;
            }
            return null;
        }

        // The row of the data source whose display member reads as text (case is ignored).
        internal DataRow FindByText(string text)
        {
            foreach (DataRow row in Rows(DisplayMember))
                if (string.Equals(row[DisplayMember].ToString(), text, StringComparison.CurrentCultureIgnoreCase)) return row;
            return null;
        }

        IEnumerable<DataRow> Rows(string field)
        {
            DataView view = dataSource is DataTable ? ((DataTable)dataSource).DefaultView : dataSource as DataView;
            // A DataSource other than a DataTable or DataView gives no rows here, so nothing is
            // found. DevExpress also binds lists and binding sources.
            if (view == null || field == "" || !view.Table.Columns.Contains(field)) yield break;
            foreach (DataRowView row in view) yield return row.Row;
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public GridView View { get; set; } = new GridView();
        public bool AutoComplete { get; set; } = true;
        public Size PopupFormSize { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
    }
}
