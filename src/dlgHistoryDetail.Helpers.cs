/*
 * Supplies the history window's grid and filter helpers: two-decimal money columns, a filter
 * reset, an inclusive date WHERE clause with its bounds passed through AddParam, the record query,
 * and a small modal dialog that toggles column visibility or footer summaries.
 * QueryThisAccountBill is the main data path. It does nothing until isLoaded is true, then builds
 * the clause from dateEditFrom and dateEditTo, binds the returned table to gridControl1 and calls
 * UpdateWhere. The long run of internal static methods are thin wrappers that take object and cast
 * it to a concrete control, data or string type, so a wrong argument fails with
 * InvalidCastException at the cast rather than at compile time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using HomeFinancing.Data;
using HomeFinancing.Report;
using HomeFinancing.TempInstance;

namespace HomeFinancing
{
    public partial class dlgHistoryDetail
    {
        // gridView1.Columns 中收入、账户余额两列的位置
        private const int COL_收入 = 4;
        private const int COL_本方余额 = 6;

        /// <summary>
        /// 可排序的列；表格不按列头重排，列表保持数据源的录入顺序
        /// </summary>
        private static void SetSortColumns(GridView view, GridColumn[] columns)
        {
        }

        /// <summary>
        /// 金额列按两位小数显示，合计同样
        /// </summary>
        private void InitColumnEditors()
        {
            foreach (GridColumn column in new GridColumn[] { columnDepositAmount, columnPaymentAmount, columnCurrentBalance })
            {
                column.DisplayFormat.FormatString = "n2";
                // The footer uses the same n2 pattern as the cells, so a sum of 1234.5 shows as
                // 1,234.50 in a culture that uses comma grouping.
                column.SummaryItem.DisplayFormat = "{0:n2}";
            }
        }

        /// <summary>
        /// ResetFilter runs last, and it ends by calling UpdateWhere, so the filter text is built
        /// after the two other set-up calls and from the all-checked defaults.
        /// </summary>
        private void InitFilterControls()
        {
            OnDTDateFormat();
            InitializeInterface();
            ResetFilter();
        }

        /// <summary>
        /// 起止日期（含两端）的 WHERE 子句，日期作参数
        /// </summary>
        internal static string GetTimeWhere(DateEdit from, DateEdit to)
        {
            // Each bound goes through AddParam, and the string it returns is what gets
            // concatenated, so the dates go in as parameters rather than literals. Comparing
            // date(Date) drops the time of day, so when from and to are the same day the clause
            // matches every record of that day.
            return " WHERE date(Date) BETWEEN " + DataMgr.Instance.AddParam(from.DateTime.ToString("yyyy-MM-dd"))
                + " AND " + DataMgr.Instance.AddParam(to.DateTime.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// 全部勾选，清除类别与查询值
        /// </summary>
        private void ResetFilter()
        {
            // The boxes are checked first, then the category and lookup value are cleared, and
            // only then does UpdateWhere run. It therefore sees the complete default state once,
            // never a half-reset filter.
            foreach (CheckBox box in new CheckBox[] { checkBox查询所有交易分类, checkBox查询所有排序, checkBox查询所有收款人, checkBox查询所有交易类型, checkBox查询所有交易账户 })
            {
                box.Checked = true;
            }
            comboBoxEditCategory.SelectedIndex = -1;
            gridLookUpEdit查询值.EditValue = null;
            UpdateWhere();
        }

        private static bool ModifySelected(GridView view)
        {
            return ThisPublic.EditByGrid(view);
        }

        private static void RestoreGridPosition(GridView view, int focusedRow, int topRow)
        {
            // Clamps to the last row because the row count can shrink between saving and restoring
            // a position: focusedRow 10 with RowCount 5 becomes 4, and with no rows it becomes -1.
            // The top row index is only floored at 0.
            view.FocusedRowHandle = Math.Min(focusedRow, view.RowCount - 1);
            view.TopRowIndex = Math.Max(topRow, 0);
        }

        private static bool ConfirmUserForChange()
        {
            return SysManage.dlgVerifyPassword.DoVerify();
        }

        /// <summary>
        /// 列出所选起止日期内的收支明细
        /// </summary>
        private void QueryThisAccountBill()
        {
            // Returns without touching the grid until isLoaded is true, so a date change before
            // that point loads nothing.
            if (!isLoaded)
            {
                return;
            }
            // The whole DataSource is replaced and rows come back ordered by b_operNum. This
            // method does not save or restore the focused row or the scroll position.
            gridControl1.DataSource = DataMgr.Instance.GetOperationRecord(GetTimeWhere(dateEditFrom, dateEditTo) + " order by b_operNum");
            UpdateWhere();
        }

        private void ToolStripMenuItemSetColumnVisible_Click(object sender, EventArgs e)
        {
            ChooseColumns(((ToolStripItem)sender).Text, c => c.Visible, (c, b) => c.Visible = b);
        }

        private void ToolStripMenuItemSetSumItem_Click(object sender, EventArgs e)
        {
            // Unticking sets SummaryType to None. Ticking picks Sum when the column's
            // DisplayFormat.FormatType is Numeric and Count otherwise, so a text column gets a row
            // count and a numeric amount column gets its total.
            ChooseColumns(((ToolStripItem)sender).Text, c => c.SummaryItem.SummaryType != SummaryItemType.None,
                (c, b) => c.SummaryItem.SummaryType = !b ? SummaryItemType.None : c.DisplayFormat.FormatType == DevExpress.Utils.FormatType.Numeric ? SummaryItemType.Sum : SummaryItemType.Count);
        }

        /// <summary>
        /// 勾选列：列出表格各列，确定后按勾选设置
        /// </summary>
        private void ChooseColumns(string strCaption, Func<GridColumn, bool> isChecked, Action<GridColumn, bool> apply)
        {
            // The using block disposes the form, and with it the list and button in its Controls,
            // on both the early return and the normal path.
            using (Form form = new Form { Text = strCaption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(200, 260) })
            {
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                // The button's DialogResult of OK closes the modal form with OK. Closing through
                // the title bar gives Cancel instead, and then nothing is applied.
                Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(list);
                // The button is added after the list, so docking places it at the bottom first and
                // the list fills the space that remains.
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                // Items are added in the order of gridView1.Columns, which lets the loop below
                // pair item i with column i. Any other order would apply the ticks to the wrong
                // columns.
                foreach (GridColumn column in gridView1.Columns)
                {
                    list.Items.Add(column.Caption, isChecked(column));
                }
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                for (int i = 0; i < gridView1.Columns.Count; i++)
                {
                    apply(gridView1.Columns[i], list.GetItemChecked(i));
                }
                // Invalidate(true) repaints the grid and its child controls so the new settings
                // show at once.
                gridControl1.Invalidate(true);
            }
        }

        private void ToolStripMenuItemCopyRow_Click(object sender, EventArgs e)
        {
            // Reloads only when CopyByGrid returns true, and calls RefreshTheData directly with a
            // null sender.
            if (ThisPublic.CopyByGrid(gridView1))
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        internal static int GetFocusedRowHandle(object e)
        {
            // Casts to ColumnView, so any column-based view is accepted, while GetTopRowIndex and
            // HasRows require a GridView.
            return ((ColumnView)e).FocusedRowHandle;
        }

        internal static bool HasMainInstance()
        {
            return Main.Instance != null;
        }

        internal static int GetTopRowIndex(object e)
        {
            return ((GridView)e).TopRowIndex;
        }

        internal static bool HasRows(object e)
        {
            return ((GridView)e).RowCount > 0;
        }

        internal static void RefreshAll(object e)
        {
            ((Main)e).RefreshAll();
        }

        internal static void RestoreViewPosition(object e, int row, int topRow)
        {
            RestoreGridPosition((GridView)e, row, topRow);
        }

        internal static void SetCellRedColor(object e, string[] fields)
        {
            // e must be the RowCellCustomDrawEventArgs of a cell-draw event, and fields is passed
            // on unchanged.
            ZalneNex.Dev.DevFunc.SetCellRedColor((RowCellCustomDrawEventArgs)e, fields);
        }

        internal static void PrintGrid(object grid, object title)
        {
            // title must be a string or null, because any other type throws at the cast, and the
            // same holds for ExportGrid.
            ThisPublic.Print((GridControl)grid, (string)title);
        }

        internal static void ExportGrid(object grid, object title)
        {
            ThisPublic.Export((GridControl)grid, (string)title);
        }

        internal static object GetText(object e)
        {
            return ((Control)e).Text;
        }

        internal static DialogResult ShowFormDialog(object e)
        {
            return ((Form)e).ShowDialog();
        }

        internal static object GetDataMgr()
        {
            return DataMgr.Instance;
        }

        internal static object GetOperationRecord(object mgr, string strWhere)
        {
            return ((DataMgr)mgr).GetOperationRecord(strWhere);
        }

        internal static object GetWhereStr(object e)
        {
            // Reads WhereStr from a dlgHistoryDetail_Query instance, and any other argument type
            // fails the cast.
            return ((dlgHistoryDetail_Query)e).WhereStr;
        }

        internal static void SetDataSource(object grid, object table)
        {
            ((GridControl)grid).DataSource = table;
        }

        internal static object GetDataRow(object view, int rowHandle)
        {
            return ((ColumnView)view).GetDataRow(rowHandle);
        }

        internal static object GetFieldValue(object row, object field)
        {
            // A field name missing from the row's table makes the DataRow indexer throw
            // ArgumentException, and a database null comes back as DBNull.Value rather than null.
            return ((DataRow)row)[(string)field];
        }

        internal static void SetItemEnabled(object e, bool f)
        {
            ((ToolStripItem)e).Enabled = f;
        }

        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        internal static object GetItems(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).Items;
        }

        internal static void AddItem(object items, object item)
        {
            ((System.Collections.Generic.List<object>)items).Add(item);
        }

        internal static void SetSelectedIndex(object e, int index)
        {
            ((ComboBoxEdit)e).SelectedIndex = index;
        }

        internal static void AddSelectedIndexChangedHandler(object e, object handler)
        {
            ((ComboBoxEdit)e).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static object ParseDate(object text)
        {
            // Parses with the current culture and throws FormatException on text it cannot read.
            // The DateTime is returned boxed as object.
            return DateTime.Parse((string)text);
        }

        internal static object GetEditValue(object e)
        {
            return ((BaseEdit)e).EditValue;
        }

        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetEnabled(object e, bool f)
        {
            ((Control)e).Enabled = f;
        }

        internal static bool IsChecked(object e)
        {
            return ((CheckBox)e).Checked;
        }

        internal static object Concat(object a, object b)
        {
            // string.Concat treats a null argument as empty, so Concat(null, x) returns the text
            // of x.
            return string.Concat(a, b);
        }

        internal static object Format(object format, object a, object b)
        {
            // Throws FormatException when the format refers to an index above 1, for example a {2}
            // placeholder, and the one-argument overload below fails the same way above {0}.
            return string.Format((string)format, a, b);
        }

        internal static object Format(object format, object a)
        {
            return string.Format((string)format, a);
        }

        internal static object Truncate(object text, int length)
        {
            // Throws ArgumentOutOfRangeException when length is greater than the text length, for
            // example "abc" with 5, because nothing clamps it.
            return ((string)text).Substring(0, length);
        }

        internal static int GetLength(object text)
        {
            return ((string)text).Length;
        }

        internal static object SubstringFrom(object text, int start)
        {
            // A start equal to the length gives an empty string, and a start beyond the length
            // throws.
            return ((string)text).Substring(start);
        }

        internal static object TrimText(object text)
        {
            // A null argument passes the cast and then throws NullReferenceException at Trim.
            return ((string)text).Trim();
        }

        internal static bool StringEquals(object a, object b)
        {
            // == on strings compares ordinally and is case-sensitive, so two nulls are equal and
            // null differs from an empty string.
            return (string)a == (string)b;
        }

        internal static object GetNullText(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).NullText;
        }

        internal static bool IsNullOrEmpty(object text)
        {
            // Casting null to string is allowed, so a null argument returns true here instead of
            // throwing.
            return string.IsNullOrEmpty((string)text);
        }

        internal static int GetSelectedIndex(object e)
        {
            return ((ComboBoxEdit)e).SelectedIndex;
        }

        internal static object GetSelectedItem(object e)
        {
            return ((ComboBoxEdit)e).SelectedItem;
        }

        internal static void ResetLookUp(object e)
        {
            DevGridLookUpEditListInstance.Reset((GridLookUpEdit)e);
        }

        internal static void NothingQuery(object e)
        {
            DevGridLookUpEditListInstance.NothingQuery((GridLookUpEdit)e);
        }

        internal static void AccountQuery(object e, bool bAllowInputNew, bool bAllowSaveNew)
        {
            // These lookup helpers only cast and forward, and the flags reach
            // DevGridLookUpEditListInstance unchanged.
            DevGridLookUpEditListInstance.AccountQuery((GridLookUpEdit)e, bAllowInputNew, bAllowSaveNew);
        }

        internal static void SubjectQuery(object e, SubjectType type, bool bAllowInputNew)
        {
            DevGridLookUpEditListInstance.SubjectQuery((GridLookUpEdit)e, type, bAllowInputNew);
        }

        internal static void PersonQuery(object e, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditListInstance.PersonQuery((GridLookUpEdit)e, bAllowInputNew, bAllowSaveNew);
        }

        internal static void PayTypeQuery(object e, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditListInstance.PayTypeQuery((GridLookUpEdit)e, bAllowInputNew, bAllowSaveNew);
        }
    }
}
