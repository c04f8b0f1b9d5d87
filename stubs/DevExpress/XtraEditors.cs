// Stand-in for DevExpress WinForms (DevExpress.XtraEditors and DevExpress.XtraEditors.Controls), written for
// this project from the calls its files make, on top of Windows Forms. Editors hold their EditValue, show
// it as text and raise EditValueChanged, TextChanged and their button, selection and lookup events; popup
// editors drop down a list, a calendar or a grid. Looks (skins, look-and-feel, appearance) are ignored.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// This stub has five kinds; DevExpress has more, such as Glyph, Left, Up, Down, OK and Minus.
    /// </summary>
    public enum ButtonPredefines { Ellipsis, Combo, Right, Delete, Plus }

    /// <summary>
    /// HideTextEditor is missing here; DevExpress also has it.
    /// </summary>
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

    /// <summary>
    /// Horizontal and Vertical are missing here; DevExpress also has them.
    /// </summary>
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
            box.ReadOnly = !Editable || properties.ReadOnly;
            box.PasswordChar = Properties.PasswordChar;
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

        // Mono sizes a new text box one line high; laid out again, it fills the editor.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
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

    /// <summary>
    /// The Combo button opens no popup in this stub, unlike DevExpress, whose CalcEdit drops down a
    /// calculator.
    /// </summary>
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
            // Buttons are laid out from Width and Height only when the item count changes, so
            // resizing the editor does not move them. DevExpress lays its items out again.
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
