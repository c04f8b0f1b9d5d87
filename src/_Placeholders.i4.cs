// Placeholders for i4 until the owners' parts land (thrown away at merge).
// DevExpress: a copy of devx's stand-in in progress.
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System;
// Stand-in for DevExpress WinForms (DevExpress.XtraNavBar), written for this project from the calls its
// files make: a navigation bar listing its groups, each with the links to its items; clicking a link
// raises LinkClicked on the item and on the bar, with the clicked link.
namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }

        public NavBarItemLink Link { get; }
    }

    public class NavBarItem
    {
        public string Caption { get; set; } = "";

        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (LinkClicked != null) LinkClicked(sender, e);
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }

        public NavBarItem Item { get; }
        public string Caption { get { return Item.Caption; } }
    }

    public class NavBarGroup
    {
        public string Caption { get; set; } = "";
        public List<NavBarItemLink> ItemLinks { get; } = new List<NavBarItemLink>();
    }

    public class NavBarControl : Panel
    {
        public NavBarControl()
        {
            AutoScroll = true;
        }

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();

        public event NavBarLinkEventHandler LinkClicked;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            int y = 0;
            foreach (NavBarGroup group in Groups)
            {
                Label header = new Label
                {
                    Text = group.Caption, Font = new Font(Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft,
                    BackColor = SystemColors.ControlDark, Bounds = new Rectangle(0, y, ClientSize.Width, 24),
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                };
                Controls.Add(header);
                y += header.Height + 4;
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    NavBarItemLink clicked = link;
                    LinkLabel label = new LinkLabel { Text = link.Caption, AutoSize = true, Location = new Point(12, y) };
                    label.LinkClicked += delegate
                    {
                        NavBarLinkEventArgs e = new NavBarLinkEventArgs(clicked);
                        clicked.Item.RaiseLinkClicked(this, e);
                        if (LinkClicked != null) LinkClicked(this, e);
                    };
                    Controls.Add(label);
                    y += 22;
                }
                y += 4;
            }
        }
    }
}

// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository), written for this project from the
// calls its files make: the Properties object of each editor. It holds the editor's settings, buttons,
// items and lookup source, raises the editor events, and makes its editor show again when they change.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        internal BaseEdit owner;
        string nullText = "";

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? ""; Changed(); }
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
        public DefaultBoolean AllowNullInput { get; set; }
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

// Stand-in for DevExpress WinForms (DevExpress.Utils, DevExpress.Data, DevExpress.LookAndFeel), written for
// this project from the calls its files make. Looks (skins, look-and-feel, appearance) are accepted and
// ignored; formats turn values into the text the editors and the grid show.
namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime }

    public enum HorzAlignment { Default, Center, Far }

    public enum DefaultBoolean { Default, True, False }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return f.ToString(FormatString, null);
            if (value is DateTime d) return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "d" : "g");
            return value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class ToolTipItem
    {
        public string Text { get; set; } = "";
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Sum, Count }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

// Stand-in for DevExpress WinForms (DevExpress.XtraEditors and DevExpress.XtraEditors.Controls), written for
// this project from the calls its files make, on top of Windows Forms. Editors hold their EditValue, show
// it as text and raise EditValueChanged, TextChanged and their button, selection and lookup events; popup
// editors drop down a list, a calendar or a grid. Looks (skins, look-and-feel, appearance) are ignored.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, Right, Delete, Plus }

    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButton
    {
        public EditorButton() { }

        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public EditorButton(ButtonPredefines kind, string caption) { Kind = kind; Caption = caption; }

        internal ButtonPredefines Kind { get; }
        internal string Caption { get; } = "";

        internal string ShownText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: return "\u25BC";
                    case ButtonPredefines.Right: return ">";
                    case ButtonPredefines.Delete: return "\u00D7";
                    case ButtonPredefines.Plus: return "+";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) Add(b);
        }

        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        internal ButtonPressedEventArgs(EditorButton button) { Button = button; }

        public EditorButton Button { get; }
    }

    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        internal ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }

        public object DisplayValue { get; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        internal CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }

        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }

        internal object Value { get; }
        internal string Description { get; }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }

    public class BaseControl : Control
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class SimpleButton : BaseControl, IButtonControl
    {
        readonly Button button = new Button { Dock = DockStyle.Fill, UseVisualStyleBackColor = true };

        public SimpleButton()
        {
            Controls.Add(button);
            button.Click += delegate { OnClick(EventArgs.Empty); };
        }

        public DialogResult DialogResult { get; set; }

        public void NotifyDefault(bool value) { button.NotifyDefault(value); }

        public void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            button.Text = Text;
            base.OnTextChanged(e);
        }

        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }
    }

    public enum LabelAutoSizeMode { Default, None }

    public class LabelControl : BaseControl
    {
        SuperToolTip superTip;
        ToolTip toolTip;

        public LabelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set
            {
                superTip = value;
                if (toolTip == null) toolTip = new ToolTip();
                toolTip.SetToolTip(this, value == null ? null : string.Join(Environment.NewLine, value.Items.Select(i => i.Text)));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (AutoSizeMode == LabelAutoSizeMode.Default) Size = TextRenderer.MeasureText(Text, Font);
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image image = Appearance.Image;
            int x = 0;
            if (image != null)
            {
                e.Graphics.DrawImage(image, 0, 0, image.Width, image.Height);
                x = image.Width;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x, 0, Width - x, Height), ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>An editor: holds EditValue, raises EditValueChanged; Properties hold its settings.</summary>
    public class BaseEdit : BaseControl
    {
        internal readonly RepositoryItem properties;
        object editValue;

        public BaseEdit()
        {
            properties = CreateProperties();
            properties.owner = this;
        }

        internal virtual RepositoryItem CreateProperties() { return new RepositoryItem(); }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                RefreshDisplay();
                if (changed) OnEditValueChanged();
            }
        }

        internal virtual void OnEditValueChanged()
        {
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        internal virtual void RefreshDisplay() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            RefreshDisplay();
        }
    }

    /// <summary>A text box showing EditValue; typed text becomes the EditValue.</summary>
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox box = new TextBox { BorderStyle = BorderStyle.FixedSingle, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
        string shown = "";
        bool updating, showsNull;

        public TextEdit()
        {
            Controls.Add(box);
            box.TextChanged += delegate
            {
                if (!updating)
                {
                    showsNull = false;
                    if (CommitWhileTyping) CommitText();
                }
                OnTextChanged(EventArgs.Empty);
            };
            box.GotFocus += delegate
            {
                if (showsNull && Editable) { showsNull = false; SetBox(""); }
            };
            box.LostFocus += delegate { CommitText(); RefreshDisplay(); };
            box.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter || box.Multiline) return;
                CommitText();
                if (EnterMoveNextControl && Parent != null) Parent.SelectNextControl(this, true, true, true, true);
            };
        }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)properties; } }

        public bool EnterMoveNextControl { get; set; }

        public override string Text
        {
            get { return showsNull ? "" : box.Text; }
            set { EditValue = ParseText(value ?? ""); }
        }

        internal virtual bool CommitWhileTyping { get { return true; } }

        internal bool Editable
        {
            get
            {
                RepositoryItemButtonEdit b = properties as RepositoryItemButtonEdit;
                return b == null || b.TextEditStyle == TextEditStyles.Standard;
            }
        }

        // The text shown for a value that is not null.
        internal virtual string FormatValue(object value) { return properties.DisplayFormat.GetDisplayText(value); }

        // The EditValue that typed text stands for.
        internal virtual object ParseText(string text) { return text; }

        internal object EmptyValue()
        {
            return ((RepositoryItemTextEdit)properties).AllowNullInput == DefaultBoolean.False ? EditValue : null;
        }

        internal void CommitText()
        {
            if (!showsNull && box.Text != shown) EditValue = ParseText(box.Text);
        }

        internal override void RefreshDisplay()
        {
            object value = EditValue;
            bool isNull = value == null || value is DBNull;
            string text = properties.GetDisplayText(this, value, isNull ? "" : FormatValue(value));
            showsNull = isNull && text == "" && !box.Focused;
            SetBox(showsNull ? properties.NullText : text);
            box.ReadOnly = !Editable;
        }

        void SetBox(string text)
        {
            shown = text;
            if (box.Text == text) return;
            updating = true;
            box.Text = text;
            updating = false;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            box.ForeColor = ForeColor;
            base.OnForeColorChanged(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            box.Multiline = true;
            box.AcceptsReturn = true;
            box.ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A text editor with the buttons of Properties.Buttons; a Combo button drops down the popup.</summary>
    public class ButtonEdit : TextEdit
    {
        ToolStripDropDown dropDown;

        public ButtonEdit()
        {
            Properties.Buttons.Changed += delegate { BuildButtons(); };
            box.MouseDown += delegate { if (!Editable) ShowPopup(); };
        }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        void BuildButtons()
        {
            foreach (Button old in Controls.OfType<Button>().ToList()) old.Dispose();
            foreach (EditorButton eb in Properties.Buttons)
            {
                EditorButton pressed = eb;
                Button b = new Button { Dock = DockStyle.Right, TabStop = false, Text = eb.ShownText, Margin = Padding.Empty };
                b.Width = Math.Max(20, TextRenderer.MeasureText(b.Text, Font).Width + 8);
                b.Click += delegate
                {
                    Properties.RaiseButtonClick(this, pressed);
                    if (pressed.Kind == ButtonPredefines.Combo) ShowPopup();
                };
                Controls.Add(b);
            }
            box.BringToFront();
        }

        internal virtual void ShowPopup() { }

        internal void OpenDropDown(Control content)
        {
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { Padding = Padding.Empty };
                dropDown.Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
            }
            dropDown.Items[0].Size = content.Size;
            dropDown.Show(this, new Point(0, Height));
            content.Focus();
        }

        internal void CloseDropDown()
        {
            if (dropDown != null) dropDown.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null) dropDown.Dispose();
            base.Dispose(disposing);
        }
    }

    public class ComboBoxEdit : ButtonEdit
    {
        ListBox list;
        int lastIndex = -1;

        internal override RepositoryItem CreateProperties() { return new RepositoryItemComboBox(); }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? EditValue : null; }
            set { EditValue = value; }
        }

        internal override object ParseText(string text)
        {
            if (text.Trim() == "") return EmptyValue();
            object item = Properties.Items.FirstOrDefault(i => i != null && i.ToString() == text);
            return item ?? text;
        }

        internal override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index == lastIndex) return;
            lastIndex = index;
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
        }

        internal override void ShowPopup()
        {
            if (list == null)
            {
                list = new ListBox { BorderStyle = BorderStyle.None, IntegralHeight = false };
                list.Click += delegate
                {
                    if (list.SelectedIndex < 0) return;
                    CloseDropDown();
                    SelectedIndex = list.SelectedIndex;
                };
            }
            list.Items.Clear();
            list.Items.AddRange(Properties.Items.ToArray());
            list.SelectedIndex = SelectedIndex;
            int rows = Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows));
            list.Size = new Size(Width, rows * list.ItemHeight + 4);
            OpenDropDown(list);
        }
    }

    public class DateEdit : ButtonEdit
    {
        MonthCalendar calendar;

        internal override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)properties; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        internal override bool CommitWhileTyping { get { return false; } }

        internal override string FormatValue(object value)
        {
            string format = Properties.DisplayFormat.FormatString;
            return value is DateTime ? ((DateTime)value).ToString(string.IsNullOrEmpty(format) ? "d" : format) : base.FormatValue(value);
        }

        internal override object ParseText(string text)
        {
            DateTime date;
            if (DateTime.TryParse(text, out date)) return date;
            return text.Trim() == "" ? EmptyValue() : EditValue;
        }

        internal override void ShowPopup()
        {
            if (calendar == null)
            {
                calendar = new MonthCalendar { MaxSelectionCount = 1 };
                calendar.DateSelected += (s, e) => { CloseDropDown(); EditValue = e.Start.Date; };
            }
            if (EditValue is DateTime) calendar.SetDate((DateTime)EditValue);
            OpenDropDown(calendar);
        }
    }

    public class CalcEdit : ButtonEdit
    {
        public decimal Value
        {
            get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        internal override bool CommitWhileTyping { get { return false; } }

        internal override object ParseText(string text)
        {
            decimal value;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out value)) return value;
            return text.Trim() == "" ? EmptyValue() : EditValue;
        }
    }

    /// <summary>
    /// Lookup editor: EditValue is a value-member value of Properties.DataSource, shown as the display member
    /// of its row; the popup lists the rows in Properties.View. Typed text that names no row raises
    /// ProcessNewValue, and is taken if the handler added the row.
    /// </summary>
    public class GridLookUpEdit : ButtonEdit
    {
        GridControl popupGrid;

        internal override RepositoryItem CreateProperties() { return new RepositoryItemGridLookUpEdit(); }

        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)properties; } }

        public event ProcessNewValueEventHandler ProcessNewValue
        {
            add { Properties.ProcessNewValue += value; }
            remove { Properties.ProcessNewValue -= value; }
        }

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { Properties.CustomDisplayText += value; }
            remove { Properties.CustomDisplayText -= value; }
        }

        internal override bool CommitWhileTyping { get { return false; } }

        internal override string FormatValue(object value)
        {
            DataRow row = Properties.FindByValue(value);
            return row == null ? base.FormatValue(value) : Properties.DisplayFormat.GetDisplayText(row[Properties.DisplayMember]);
        }

        internal override object ParseText(string text)
        {
            if (text.Trim() == "") return EmptyValue();
            DataRow row = Properties.FindByText(text);
            if (row == null && Properties.RaiseProcessNewValue(this, text)) row = Properties.FindByText(text);
            return row == null ? EditValue : row[Properties.ValueMember];
        }

        internal override void ShowPopup()
        {
            if (popupGrid == null)
            {
                popupGrid = new GridControl();
                popupGrid.RowClicked += rowHandle =>
                {
                    DataRow row = Properties.View.GetDataRow(rowHandle);
                    CloseDropDown();
                    if (row != null) EditValue = row[Properties.ValueMember];
                };
            }
            popupGrid.MainView = Properties.View;
            popupGrid.DataSource = Properties.DataSource;
            Size size = Properties.PopupFormSize;
            popupGrid.Size = size.IsEmpty ? new Size(Math.Max(Width, 250), 200) : size;
            DataRow current = Properties.FindByValue(EditValue);
            for (int i = 0; current != null && i < Properties.View.RowCount; i++)
                if (Properties.View.GetDataRow(i) == current) Properties.View.FocusedRowHandle = i;
            OpenDropDown(popupGrid);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popupGrid != null) popupGrid.Dispose();
            base.Dispose(disposing);
        }
    }

    public class RadioGroup : BaseEdit
    {
        int selectedIndex = -1;

        internal override RepositoryItem CreateProperties() { return new RepositoryItemRadioGroup(); }

        public RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        internal override void RefreshDisplay()
        {
            if (Controls.Count != Properties.Items.Count)
            {
                Controls.Clear();
                int width = Properties.Items.Count == 0 ? 0 : Width / Properties.Items.Count;
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    RadioGroupItem item = Properties.Items[i];
                    RadioButton radio = new RadioButton { Text = item.Description, AutoCheck = false, Bounds = new Rectangle(i * width, 0, width, Height) };
                    radio.Click += delegate { EditValue = item.Value; };
                    Controls.Add(radio);
                }
            }
            int index = Properties.Items.FindIndex(item => Equals(item.Value, EditValue));
            for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == index;
            if (index == selectedIndex) return;
            selectedIndex = index;
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
        }
    }
}

// Stand-in for DevExpress WinForms (DevExpress.XtraGrid and its Columns, Views.Base and Views.Grid
// namespaces), written for this project from the calls its files make. A GridControl shows its GridView
// over the bound DataTable in a DataGridView, with a footer for Count and Sum summaries. Row handles are
// the rows' positions in the table's view (its filter applied). Looks (appearance) are ignored, except
// the colours that RowStyle and CustomDrawCell handlers set.
namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; } = "";
    }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            AutoGenerateColumns = false,
            BackgroundColor = SystemColors.Window,
        };
        internal readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Visible = false };
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            Controls.Add(grid);
            Controls.Add(footer);
            footer.Height = Font.Height + 8;
            grid.CellFormatting += (s, e) => { if (View != null) View.FormatCell(e); };
            grid.CurrentCellChanged += delegate { if (View != null) View.GridFocusChanged(); };
            grid.CellMouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && View != null && !grid.Rows[e.RowIndex].Selected)
                    View.FocusedRowHandle = e.RowIndex;
            };
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0 && RowClicked != null) RowClicked(e.RowIndex); };
            grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                if (View != null) View.RaiseDoubleClick();
                OnDoubleClick(EventArgs.Empty);
            };
            grid.Scroll += delegate { footer.Invalidate(); };
            grid.ColumnWidthChanged += delegate { footer.Invalidate(); };
            footer.Paint += (s, e) => { if (View != null) View.PaintFooter(e.Graphics); };
        }

        internal GridView View { get { return mainView as GridView; } }

        // A data row was clicked (the lookup editor picks it).
        internal event Action<int> RowClicked;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (View != null) View.Bind();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            grid.ContextMenuStrip = ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal ColumnView view;
        string fieldName = "", caption = "";
        bool visible;
        int visibleIndex = -1, width = 75;

        public string Name { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        void Changed()
        {
            if (view != null) view.ColumnsChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;

        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn Add()
        {
            GridColumn column = new GridColumn();
            Add(column);
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.view = view;
            base.InsertItem(index, item);
            view.ColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].view = null;
            base.RemoveItem(index);
            view.ColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this) column.view = null;
            base.ClearItems();
            view.ColumnsChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : ISupportInitialize
    {
        GridControl gridControl;
        internal int initCount;

        public string Name { get; set; } = "";

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                Bind();
            }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0) Bind();
        }

        internal virtual void Bind() { }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        internal FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }

        public int FocusedRowHandle { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>A cell about to be shown: handlers may change its colours.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(GridColumn column, object cellValue)
        {
            Column = column;
            CellValue = cellValue;
        }

        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>The rows of the bound data (their handles are positions in the table's view), the columns and the focused row.</summary>
    public abstract class ColumnView : BaseView
    {
        internal DataView rows;
        internal int focused = GridControl.InvalidRowHandle;

        internal ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public int RowCount { get { return rows == null ? 0 : rows.Count; } }

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                int handle = value == GridControl.InvalidRowHandle || RowCount == 0
                    ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(value, RowCount - 1));
                ShowFocus(handle);
                SetFocused(handle);
            }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? rows[rowHandle].Row : null;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            DataRow row = GetDataRow(rowHandle);
            return row == null ? GridControl.InvalidRowHandle : row.Table.Rows.IndexOf(row);
        }

        internal void SetFocused(int handle)
        {
            if (handle == focused) return;
            focused = handle;
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(handle));
        }

        internal virtual void ShowFocus(int handle) { }

        internal virtual void ColumnsChanged() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { CellFocus, RowFocus }

    public class GridOptionsView
    {
        readonly GridView view;
        bool showFooter, columnAutoWidth = true;

        internal GridOptionsView(GridView view) { this.view = view; }

        public bool ShowGroupPanel { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }

        public bool ShowFooter
        {
            get { return showFooter; }
            set { showFooter = value; view.OptionsChanged(); }
        }

        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; view.OptionsChanged(); }
        }
    }

    public class GridOptionsSelection
    {
        readonly GridView view;
        bool multiSelect;

        internal GridOptionsSelection(GridView view) { this.view = view; }

        public bool EnableAppearanceFocusedCell { get; set; } = true;

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; view.OptionsChanged(); }
        }
    }

    public class GridOptionsBehavior
    {
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        bool busy;

        public GridView()
        {
            OptionsView = new GridOptionsView(this);
            OptionsSelection = new GridOptionsSelection(this);
        }

        public GridOptionsView OptionsView { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowStyleEventHandler RowStyle;
        public event EventHandler DoubleClick;

        DataGridView Grid
        {
            get { return initCount == 0 && GridControl != null && GridControl.MainView == this ? GridControl.grid : null; }
        }

        public int TopRowIndex
        {
            get { return Grid == null ? 0 : Math.Max(0, Grid.FirstDisplayedScrollingRowIndex); }
            set { if (Grid != null && value >= 0 && value < Grid.RowCount) Grid.FirstDisplayedScrollingRowIndex = value; }
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public int[] GetSelectedRows()
        {
            int[] selected = Grid == null ? new int[0]
                : Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return selected.Length == 0 && focused >= 0 ? new[] { focused } : selected;
        }

        // Takes the grid's data source (a DataTable or DataView); new data moves the focus to its first row.
        internal override void Bind()
        {
            if (Grid == null) return;
            object source = GridControl.DataSource;
            DataView view = source is DataTable ? ((DataTable)source).DefaultView : source as DataView;
            if (view != rows)
            {
                if (rows != null) rows.ListChanged -= OnListChanged;
                rows = view;
                if (rows != null) rows.ListChanged += OnListChanged;
                focused = GridControl.InvalidRowHandle;
            }
            if (rows != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
            {
                initCount++;
                foreach (DataColumn c in rows.Table.Columns) Columns.Add(new GridColumn { FieldName = c.ColumnName, Caption = c.Caption, Visible = true });
                initCount--;
            }
            ColumnsChanged();
        }

        internal override void ColumnsChanged()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            busy = true;
            grid.Columns.Clear();
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Tag = column,
                    HeaderText = column.Caption == "" ? column.FieldName : column.Caption,
                    Width = Math.Max(5, column.Width),
                    FillWeight = Math.Max(1, column.Width),
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                });
            }
            busy = false;
            OptionsChanged();
        }

        internal void OptionsChanged()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            GridControl.footer.Visible = OptionsView.ShowFooter;
            FillRows();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            FillRows();
        }

        // The grid shows as many rows as the data has; their cells are read from the data when shown.
        void FillRows()
        {
            DataGridView grid = Grid;
            int count = RowCount;
            if (grid != null)
            {
                if (grid.Columns.Count > 0 && grid.RowCount != count)
                {
                    busy = true;
                    grid.RowCount = count;
                    busy = false;
                }
                grid.Invalidate();
                GridControl.footer.Invalidate();
            }
            FocusedRowHandle = focused == GridControl.InvalidRowHandle ? 0 : focused;
        }

        internal override void ShowFocus(int handle)
        {
            DataGridView grid = Grid;
            if (grid == null || grid.Columns.Count == 0 || handle >= grid.RowCount) return;
            busy = true;
            if (handle < 0) grid.CurrentCell = null;
            else if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != handle) grid.CurrentCell = grid.Rows[handle].Cells[0];
            busy = false;
        }

        internal void GridFocusChanged()
        {
            DataGridView grid = Grid;
            if (busy || grid == null) return;
            SetFocused(grid.CurrentCell == null ? GridControl.InvalidRowHandle : grid.CurrentCell.RowIndex);
        }

        internal void RaiseDoubleClick()
        {
            if (DoubleClick != null) DoubleClick(this, EventArgs.Empty);
        }

        object CellValue(int rowHandle, string fieldName)
        {
            return rows.Table.Columns.Contains(fieldName) ? rows[rowHandle][fieldName] : null;
        }

        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            DataGridView grid = Grid;
            if (grid == null || e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            GridColumn column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            object value = CellValue(e.RowIndex, column.FieldName);
            RowStyleEventArgs style = new RowStyleEventArgs(e.RowIndex);
            if (RowStyle != null) RowStyle(this, style);
            RowCellCustomDrawEventArgs draw = new RowCellCustomDrawEventArgs(column, value);
            if (CustomDrawCell != null) CustomDrawCell(this, draw);
            ApplyColors(style.Appearance, e.CellStyle);
            ApplyColors(draw.Appearance, e.CellStyle);
            e.Value = column.DisplayFormat.GetDisplayText(value);
            e.FormattingApplied = true;
        }

        static void ApplyColors(AppearanceObject appearance, DataGridViewCellStyle style)
        {
            if (!appearance.BackColor.IsEmpty)
            {
                style.BackColor = style.SelectionBackColor = appearance.BackColor;
                style.SelectionForeColor = style.ForeColor;
            }
            if (!appearance.ForeColor.IsEmpty) style.ForeColor = style.SelectionForeColor = appearance.ForeColor;
            if (appearance.Font != null) style.Font = appearance.Font;
        }

        internal void PaintFooter(Graphics graphics)
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            foreach (DataGridViewColumn c in grid.Columns)
            {
                GridColumn column = (GridColumn)c.Tag;
                Rectangle bounds = grid.GetColumnDisplayRectangle(c.Index, false);
                if (column.SummaryItem.SummaryType == SummaryItemType.None || bounds.Width == 0) continue;
                TextRenderer.DrawText(graphics, SummaryText(column), grid.Font, new Rectangle(bounds.X, 0, bounds.Width, GridControl.footer.Height),
                    GridControl.footer.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        string SummaryText(GridColumn column)
        {
            bool sum = column.SummaryItem.SummaryType == SummaryItemType.Sum;
            object value = RowCount;
            if (sum)
            {
                decimal total = 0, number;
                for (int i = 0; i < RowCount; i++)
                    if (decimal.TryParse(Convert.ToString(CellValue(i, column.FieldName), CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out number))
                        total += number;
                value = total;
            }
            string format = column.SummaryItem.DisplayFormat;
            if (!string.IsNullOrEmpty(format)) return string.Format(format, value);
            return sum ? column.DisplayFormat.GetDisplayText(value) : value.ToString();
        }
    }
}

namespace HomeFinancing.Basic
{
    public class dlgPerson : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgAccount : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgPayType : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgSubject : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgNotebook : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgRegular : WeifenLuo.WinFormsUI.Docking.DockContent { }
    public class dlgBasic : System.Windows.Forms.Form { }
    public class dlgSubjectTemp { public static bool Show(HomeFinancing.Data.SubjectType t) { return false; } }
}
namespace HomeFinancing.RecPay
{
    public class dlgInOutIn : System.Windows.Forms.Form { }
    public class dlgInOutOut : System.Windows.Forms.Form { }
    public class dlgBorrow : System.Windows.Forms.Form { }
    public class dlgLend : System.Windows.Forms.Form { }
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
namespace HomeFinancing.TempInstance
{
    public static class DevGridLookUpEditListInstance
    {
        public static object SubjectQuery(DevExpress.XtraEditors.GridLookUpEdit e, HomeFinancing.Data.SubjectType t) { return null; }
    }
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
    public class dlgTrans : System.Windows.Forms.Form { }
    public class dlgAbout : System.Windows.Forms.Form { }
    public class dlgHistoryDetail : WeifenLuo.WinFormsUI.Docking.DockContent, ZalneNex.Interface.IRefresh
    {
        public dlgHistoryDetail() { Text = "dlgHistoryDetail (placeholder)"; }
        public void RefreshTheData(object sender, System.EventArgs e) { }
    }
}
