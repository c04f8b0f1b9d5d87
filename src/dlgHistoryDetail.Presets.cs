/*
 * Holds the event handlers and setup code of a docked history form built around gridView1 and
 * gridControl1. A date-range preset combo rewrites the from/to date edits, and most paths end in
 * RefreshTheData. buttonQuery_Click instead replaces the grid's data source through a query
 * dialog. Focus changes enable or disable ToolStripMenuItemChangeRow from two fields of the
 * focused row, and Print and Export hand the same grid to shared helpers. OnDateFormatChanged
 * clears the isLoaded field while it rewrites the dates and sets it again just before its one
 * refresh call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Interface;
using WeifenLuo.WinFormsUI.Docking;
using HomeFinancing.Report;

namespace HomeFinancing
{
    public partial class dlgHistoryDetail : DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Returns early when there is no focused row or no main instance, or when the grid is
        /// empty. Otherwise it refreshes through Main.Instance and puts the view back on the saved
        /// row and top row.
        /// </summary>
        private void FocusRestore()
        {
            int focusedRow;
            int topRow;
            if (GetFocusedRowHandle(gridView1) == GridControl.InvalidRowHandle)
            {
                return;
            }
            if (!HasMainInstance())
            {
                return;
            }
            // Row and top row are captured before the next check and the call on the main instance,
            // so the values put back are those from before the refresh.
            focusedRow = GetFocusedRowHandle(gridView1);
            topRow = GetTopRowIndex(gridView1);
            if (!HasRows(gridView1))
            {
                return;
            }
            RefreshAll(Main.Instance);
            RestoreViewPosition(gridView1, focusedRow, topRow);
        }

        /// <summary>
        /// Every cell draw passes its event and a one-entry string array to SetCellRedColor, which
        /// does the coloring.
        /// </summary>
        private void gridViewDetailHistory_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            SetCellRedColor(e, new string[] { F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90204) });
        }

        /// <summary>
        /// Print and Export act on gridControl1 with the form's own text, so they output whatever
        /// the last query or refresh loaded.
        /// </summary>
        public void Print(bool bPreview)
        {
            PrintGrid(gridControl1, GetText(this));
        }

        public void Export()
        {
            ExportGrid(gridControl1, GetText(this));
        }

        /// <summary>
        /// The grid's data source is replaced only when the dialog returns OK; cancelling keeps the
        /// current rows. The "as string" cast hands null to GetOperationRecord if GetWhereStr
        /// returns anything other than a string.
        /// </summary>
        private void buttonQuery_Click(object sender, EventArgs e)
        {
            HomeFinancing.Report.dlgHistoryDetail_Query query = new dlgHistoryDetail_Query();
            if (ShowFormDialog(query) == DialogResult.OK)
            {
                SetDataSource(gridControl1, GetOperationRecord(GetDataMgr(), GetWhereStr(query) as string));
            }
        }

        private void gridViewDetailHistory_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = null;
            row = (DataRow)GetDataRow(gridView1, GetFocusedRowHandle(gridView1));
            // With no focused row, the menu item keeps the enabled state it had.
            if (row == null)
            {
                return;
            }
            // Short-circuit: the second field is read only when the first is not 6. For example,
            // (6, any) enables the item, (3, 5) enables it, and (3, 4) disables it.
            if ((long)GetFieldValue(row, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90212)) == 6L
                || (long)GetFieldValue(row, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90224)) == 5L)
            {
                SetItemEnabled(ToolStripMenuItemChangeRow, true);
            }
            else
            {
                SetItemEnabled(ToolStripMenuItemChangeRow, false);
            }
        }

        /// <summary>
        /// onRefresh and onBankAccountBook both pass a null sender, so RefreshTheData cannot tell
        /// them apart by sender.
        /// </summary>
        private void onRefresh(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        private void onBankAccountBook(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        private void OnDTDateFormat()
        {
            // The default range runs from the first of the current month to now. On the 17th,
            // AddDays(-17 + 1) moves back 16 days to the 1st, keeping the time of day.
            SetEditValue(dateEditFrom, GetNow().AddDays(-GetNow().Day + 1));
            SetEditValue(dateEditTo, GetNow());
            AddItem(GetItems(GetComboBoxEditProperties(this.comboBoxEditYear)), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90236));
            AddItem(GetItems(GetComboBoxEditProperties(this.comboBoxEditYear)), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90244));
            AddItem(GetItems(GetComboBoxEditProperties(this.comboBoxEditYear)), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90252));
            AddItem(GetItems(GetComboBoxEditProperties(this.comboBoxEditYear)), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90260));
            AddItem(GetItems(GetComboBoxEditProperties(this.comboBoxEditYear)), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90268));
            AddItem(GetItems(GetComboBoxEditProperties(this.comboBoxEditYear)), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90276));
            // The index is set before the handler is attached on the next line, so this initial
            // selection is made while OnDateFormatChanged is not yet wired to the combo.
            SetSelectedIndex(this.comboBoxEditYear, 1);
            AddSelectedIndexChangedHandler(this.comboBoxEditYear, new EventHandler(this.OnDateFormatChanged));
        }

        private void OnDateFormatChanged(object sender, EventArgs e)
        {
            // isLoaded stays false while the date edits are rewritten below.
            this.isLoaded = false;
            string str = (string)GetText(this.comboBoxEditYear);
            // If the text matches none of the branches, both dates keep their current values and
            // only the enabled states and the refresh apply.
            if (str == F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90284))
            {
                object today = GetNow();
                SetEditValue(dateEditTo, today);
                SetEditValue(dateEditFrom, today);
            }
            else if (str == F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90292))
            {
                SetEditValue(dateEditFrom, ParseDate(GetNow().ToString(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90332))));
                // The end date is one month after the parsed start, minus one day. For example, 1
                // March gives 31 March.
                SetEditValue(dateEditTo, ((DateTime)GetEditValue(dateEditFrom)).AddMonths(1).AddDays(-1.0));
            }
            else if (str == F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90300))
            {
                SetEditValue(dateEditFrom, ParseDate(GetNow().AddMonths(-1).ToString(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90356))));
                SetEditValue(dateEditTo, ((DateTime)GetEditValue(dateEditFrom)).AddMonths(1).AddDays(-1.0));
            }
            else if (str == F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90308))
            {
                // This gives the first month of the current quarter. Month 8 gives (7 / 3) * 3 + 1
                // = 7, month 12 gives 10, and month 1 gives 1.
                int month = ((GetNow().Month - 1) / 3 * 3) + 1;
                string quarterStart = (string)ReplaceText(GetNow().ToString(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90380)), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90404), month.ToString());
                SetEditValue(dateEditFrom, ParseDate(quarterStart));
                // Three months minus a day gives the end of the quarter. For example, 1 July gives
                // 30 September.
                SetEditValue(dateEditTo, ((DateTime)GetEditValue(dateEditFrom)).AddMonths(3).AddDays(-1.0));
            }
            else if (str == F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90316))
            {
                SetEditValue(dateEditFrom, ParseDate(GetNow().ToString(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90412))));
                // One year minus a day; for example, 1 January gives 31 December of the same year.
                SetEditValue(dateEditTo, ((DateTime)GetEditValue(dateEditFrom)).AddYears(1).AddDays(-1.0));
            }
            // Each date edit is enabled only when the combo text equals its own comparison string,
            // which is checked separately for the two edits.
            SetEnabled(dateEditFrom, StringEquals(GetText(this.comboBoxEditYear), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90436)));
            SetEnabled(dateEditTo, StringEquals(GetText(this.comboBoxEditYear), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90444)));
            this.isLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitializeInterface()
        {
            // The category text is set before the EditValueChanged handlers are attached, so this
            // initial value is in place before comboBoxEdit类别_SelectedIndexChanged is wired.
            SetText(this.comboBoxEditCategory, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90452));
            NothingQuery(this.gridLookUpEdit查询值);
            AddEditValueChangedHandler(this.comboBoxEditCategory, new EventHandler(this.comboBoxEdit类别_SelectedIndexChanged));
            AddEditValueChangedHandler(this.gridLookUpEdit查询值, new EventHandler(this.filter_Changed));
            // The five key/value items are added to the category combo after both handlers are
            // attached.
            AddItem(GetItems(GetComboBoxEditProperties(this.comboBoxEditCategory)), new ItemKeyValue<string, string>(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90460), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90472)));
            AddItem(GetItems(GetComboBoxEditProperties(this.comboBoxEditCategory)), new ItemKeyValue<string, string>(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90484), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90496)));
            AddItem(GetItems(GetComboBoxEditProperties(this.comboBoxEditCategory)), new ItemKeyValue<string, string>(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90508), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90520)));
            AddItem(GetItems(GetComboBoxEditProperties(this.comboBoxEditCategory)), new ItemKeyValue<string, string>(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90532), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90542)));
            AddItem(GetItems(GetComboBoxEditProperties(this.comboBoxEditCategory)), new ItemKeyValue<string, string>(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90554), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90566)));
        }
    }
}
