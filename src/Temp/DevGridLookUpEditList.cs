/*
 * Wraps a DevExpress GridLookUpEdit so it lists rows from a DataTable, shows a second display
 * column as its text, and can accept typed entries that are not in the list. The constructor
 * stores the wrapper in the control's Tag and hooks the button, new-value, display-text and focus
 * events. Typed text that matches no row becomes a new row with a negative key. The added Delete
 * button clears the selection and removes every row with a negative key. Columns should be added
 * before SetDataSource, because Resize sizes the popup from their summed widths, and Reset unhooks
 * everything.
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace HomeFinancing.Temp
{
    public class DevGridLookUpEditList
    {
        /// <summary>
        /// Callback used by SaveNewData. It receives the wrapped control and ObjArgSave, and
        /// returns whether the save succeeded.
        /// </summary>
        public delegate bool DeleSaveNew(GridLookUpEdit gridLookUpEdit, object argSave);

        /// <summary>
        /// Row cap used by Resize when setting the popup height.
        /// </summary>
        protected readonly int MAX_DISPLAY_ROW_COUNT = 10;
        protected GridLookUpEdit lookUpEdit;
        /// <summary>
        /// Text colour restored when the editor has a value; ChangeForeColor swaps it with gray for
        /// null.
        /// </summary>
        protected System.Drawing.Color m_colorInit;

        public DeleSaveNew SaveNewHandler;
        // 参数
        public object ObjArgSave { get; set; }
        public bool AllowInputNew { get; set; }
        public string NullText
        {
            get { return lookUpEdit.Properties.NullText; }
            set { lookUpEdit.Properties.NullText = value; }
        }

        public string ValueMember
        {
            get { return lookUpEdit.Properties.ValueMember; }
            set { lookUpEdit.Properties.ValueMember = value; }
        }

        public string DisplayMember
        {
            get { return lookUpEdit.Properties.DisplayMember; }
            set { lookUpEdit.Properties.DisplayMember = value; }
        }

        /// <summary>
        /// Column compared with typed text in ProcessNewValue, and shown in place of the
        /// DisplayMember text in CustomDisplayText.
        /// </summary>
        public string DisplayMember2 { get; set; }

        public void SetDataSource(DataTable dt)
        {
            lookUpEdit.Properties.DataSource = dt;
            Resize();
        }

        /// <summary>
        /// Each row takes 25 pixels, plus 25 for the header. For example, 4 rows give 125, and 30
        /// rows are capped at 10, giving 275. The width is the summed column widths plus 40. This
        /// expects the data source to be a DataTable.
        /// </summary>
        protected void Resize()
        {
            int nCount;
            var dt = lookUpEdit.Properties.DataSource as DataTable;
            nCount = dt.Rows.Count;

            int nHeight;
            if (nCount > MAX_DISPLAY_ROW_COUNT)
            {
                nHeight = MAX_DISPLAY_ROW_COUNT * 25 + 25;
            }
            else
            {
                nHeight = nCount * 25 + 25;
            }

            lookUpEdit.Properties.PopupFormSize = new System.Drawing.Size(m_nTotalWidth + 40, nHeight);
        }

        /// <summary>
        /// Running total of widths passed to AddColumn; read by Resize.
        /// </summary>
        private int m_nTotalWidth;
        public DevGridLookUpEditList(GridLookUpEdit edit)
        {
            m_colorInit = System.Drawing.Color.Black;
            lookUpEdit = edit;
            // Storing the wrapper in Tag lets code holding only the control get back to this
            // instance.
            lookUpEdit.Tag = this;
            InitLookUpEdit();
        }

        /// <summary>
        /// Returns false unless new input is allowed and a handler is set; otherwise it returns the
        /// handler's result.
        /// </summary>
        public bool SaveNewData()
        {
            if (!AllowInputNew)
            {
                return false;
            }

            return SaveNewHandler != null && SaveNewHandler(lookUpEdit, ObjArgSave);
        }

        /// <summary>
        /// Undoes InitLookUpEdit: unhooks every handler, drops the Delete button at index 1, and
        /// clears the data, value and columns so the control can be wrapped again.
        /// </summary>
        public void Reset()
        {
            lookUpEdit.ButtonClick -= this.lookUpEdit_ButtonClick;
            SaveNewHandler = null;
            ObjArgSave = null;
            AllowInputNew = false;
            lookUpEdit.Properties.Buttons.RemoveAt(1);
            lookUpEdit.Tag = null;
            lookUpEdit.CustomDisplayText -= this.lookUpEdit_CustomDisplayText;
            lookUpEdit.ProcessNewValue -= this.lookUpEdit_ProcessNewValue;
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.EditValue = null;
            lookUpEdit.Properties.View.FocusedRowChanged -= this.View_FocusedRowChanged;
            lookUpEdit.Properties.View.Columns.Clear();
        }

        protected void InitLookUpEdit()
        {
            lookUpEdit.Properties.NullText = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(80070);
            // This Delete button is added last, and lookUpEdit_ButtonClick identifies it as
            // Buttons[1].
            var eb = new EditorButton(ButtonPredefines.Delete, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(80096));
            lookUpEdit.ButtonClick += this.lookUpEdit_ButtonClick;
            lookUpEdit.ProcessNewValue += this.lookUpEdit_ProcessNewValue;
            lookUpEdit.CustomDisplayText += this.lookUpEdit_CustomDisplayText;
            lookUpEdit.Properties.ValueMember = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(80080);
            lookUpEdit.Properties.DisplayMember = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(80088);
            lookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lookUpEdit.Properties.AllowNullInput = DefaultBoolean.True;
            lookUpEdit.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            lookUpEdit.Properties.AutoComplete = false;
            lookUpEdit.Properties.View.OptionsView.ColumnAutoWidth = false;
            lookUpEdit.Properties.View.FocusedRowChanged += this.View_FocusedRowChanged;
            lookUpEdit.Properties.Buttons.Add(eb);
        }

        protected void ChangeForeColor(bool bNullColor)
        {
            lookUpEdit.ForeColor = bNullColor ? System.Drawing.Color.Gray : m_colorInit;
        }

        protected virtual void lookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (!AllowInputNew)
            {
                return;
            }
            // Blank or whitespace-only text is ignored, so no empty row is created.
            if (e.DisplayValue.ToString().Trim() == "")
            {
                return;
            }
            var dt = lookUpEdit.Properties.DataSource as DataTable;
            if (dt == null)
            {
                return;
            }
            foreach (DataRow existing in dt.Rows)
            {
                // Typed text is trimmed and matched exactly against DisplayMember2. On a match, a
                // string EditValue is replaced with that row's key, and no row is added.
                if ((existing[DisplayMember2]).ToString() == e.DisplayValue.ToString().Trim())
                {
                    if (lookUpEdit.EditValue is string)
                    {
                        lookUpEdit.EditValue = existing[lookUpEdit.Properties.ValueMember];
                    }
                    return;
                }
            }

            DataRow row = dt.NewRow();

            // New keys are negative so the Delete button can find them. With 3 rows, the new key
            // is -(3+1) = -4.
            row[lookUpEdit.Properties.ValueMember] = -1 * (dt.Rows.Count + 1);
            row[lookUpEdit.Properties.DisplayMember] = e.DisplayValue.ToString();
            row[DisplayMember2] = e.DisplayValue.ToString();

            dt.Rows.Add(row);

            // Marks the typed value as handled only when a row was added; the other return paths
            // leave it unset.
            e.Handled = true;
        }

        public GridColumn AddColumn(string strField, int nWidth, string strCaption)
        {
            return this.AddColumn(strField, nWidth, strCaption, false);
        }

        public GridColumn AddColumn(string strField, int nWidth, string strCaption, bool bMoney)
        {
            var result = lookUpEdit.Properties.View.Columns.Add();
            result.Visible = true;
            m_nTotalWidth += nWidth;
            result.Width = nWidth;
            result.FieldName = strField;
            if (bMoney)
            {
                result.DisplayFormat.FormatType = FormatType.Numeric;
                result.DisplayFormat.FormatString = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(80120);
            }
            result.Caption = strCaption;
            // Read after Add, so the index follows call order: the first column gets 1, the second
            // 2.
            result.VisibleIndex = lookUpEdit.Properties.View.Columns.Count;
            return result;
        }

        private void lookUpEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the added Delete button acts here; other buttons return at once.
            if (e.Button != lookUpEdit.Properties.Buttons[1])
            {
                return;
            }

            lookUpEdit.EditValue = null;
            var dt = lookUpEdit.Properties.DataSource as DataTable;
            if (dt == null)
            {
                return;
            }

            // Runs backwards so that removing a row does not shift rows not yet checked. Keys that
            // fail to parse count as 0 and are kept.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow row = dt.Rows[i];
                int nVal = 0;
                int.TryParse(row[lookUpEdit.Properties.ValueMember].ToString(), out nVal);
                if (nVal < 0)
                {
                    dt.Rows.Remove(row);
                }
            }
        }

        private void lookUpEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var dt = lookUpEdit.Properties.DataSource as System.Data.DataTable;
            if (dt == null)
            {
                return;
            }

            // A null value shows the null text in gray; any other value uses m_colorInit.
            if (e.Value == null)
            {
                ChangeForeColor(true);
                return;
            }
            ChangeForeColor(false);

            foreach (DataRow row in dt.Rows)
            {
                string strDesc = row[lookUpEdit.Properties.DisplayMember].ToString();
                // Matches DisplayMember text without regard to case, then shows the DisplayMember2
                // text of the first matching row.
                if (strDesc.ToUpper() == e.DisplayText.ToUpper())
                {
                    e.DisplayText = row[DisplayMember2].ToString();
                    break;
                }
            }
        }

        private void View_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused. If the view has rows, focus moves
            // back to the first one.
            if (e.FocusedRowHandle < 0 && lookUpEdit.Properties.View.RowCount > 0)
            {
                lookUpEdit.Properties.View.FocusedRowHandle = 0;
            }
        }
    }
}
