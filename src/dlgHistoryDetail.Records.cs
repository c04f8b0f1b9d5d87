/*
 * Shows operation records in a dockable grid and lets the user narrow them by a date range, a row
 * filter or a query dialog, and add, modify, delete, export and print them. Load builds the
 * editors and filter controls and then calls RefreshTheData. RefreshTheData reloads the table from
 * DataMgr in operation-number order and reapplies the row filter through UpdateWhere. Every add or
 * modify dialog that returns OK triggers that refresh and registers this form with Main's managed
 * list. Deletion runs in one DataMgr transaction that commits only if every selected row is
 * deleted.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using HomeFinancing;
using System.Data;
using ZalneNex;
using ZalneNex.Interface;
using HomeFinancing.Data;
using HomeFinancing.RecPay;
using HomeFinancing.Report;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace HomeFinancing
{
    public partial class dlgHistoryDetail : DockContent, IRefresh,IPrint,IExport
    {
        public dlgHistoryDetail( )
        {
            InitializeComponent( );
            SetSortColumns(gridView1, new DevExpress.XtraGrid.Columns.GridColumn[] { columnDate });
        }
        void dlgHistoryDetail_Load(object sender, EventArgs e)
        {
            // Multi-select is needed because DeleteSelected acts on all selected rows, not only
            // the focused one.
            gridView1.OptionsSelection.MultiSelect = true;
            InitColumnEditors();
            InitFilterControls();
            // The flag is set after the editors and filter controls exist and before the first
            // refresh, so the guard in RefreshTheData lets this call through.
            isLoaded = true;

            RefreshTheData(null, EventArgs.Empty);
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            // Set only after the Load handler has built the editors and filter controls, so a
            // refresh before that does nothing.
            if (!isLoaded)
            {
                return;
            }

            {
                string strWhere = "";
                // An empty year selection adds no date condition, so the whole record set is
                // loaded.
                if (comboBoxEditYear.Text != "")
                {
                    strWhere += "" + GetTimeWhere(dateEditFrom, dateEditTo);
                }
                // The order clause is appended after the optional condition, so strWhere must be
                // either empty or a complete condition fragment.
                DataTable dt = DataMgr.Instance.GetOperationRecord(strWhere + " order by b_operNum");

                // 不能清空用户的设置，这几个字段的类型也不是DateTime
                DataMgr.SetDtFieldNull(dt, "b_timeFrom","b_timeTo");

                // Assigning a new table discards the previous one and its DefaultView filter,
                // which is why UpdateWhere runs after the reload.
                gridControl1.DataSource = dt;
            }

            UpdateWhere();
        }

        /// <summary>
        /// 得到筛选过滤条件
        /// </summary>
        private void UpdateWhere()
        {
            DataTable dt = gridControl1.DataSource as DataTable;

            // Before the first load, or when DataSource is not a DataTable, there is nothing to
            // filter.
            if (dt == null)
            {
                return;
            }

            string qry = GetCheckFilter();
            string other = 取得限制条件();

            // When the check filter is empty, the other condition is used alone. If both are
            // empty, the filter is empty and DataView shows every row.
            if (qry == "")
            {
                qry = other;
            }
            else if (other != "")
            {
                qry = string.Format("", qry, other);
            }

            // An invalid filter expression throws from the RowFilter setter. It is reported
            // together with the expression text.
            try
            {
                dt.DefaultView.RowFilter = qry; // 直接用 where 不是太好
            }
            catch (Exception ex)
            {
                PublicFunc.ShowExceptionErr(ex, MethodBase.GetCurrentMethod(), new string[] { qry });
            }
        }

        /// <summary>
        /// Shared handler for the filter controls: each change recomputes the filter on the current
        /// table without reloading it.
        /// </summary>
        private void filter_Changed(object sender, EventArgs e)
        {
            UpdateWhere();
        }

        private void btnInOutInAdd_Click(object sender, EventArgs e)
        {
            var dlg = new dlgInOutIn();
            // Only an OK result reloads the grid; a cancelled dialog leaves it untouched.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                RefreshTheData(null, EventArgs.Empty);
                Main.Instance.AddFormToMgrList(this);
            }
        }

        private void btnTransAdd_Click(object sender, EventArgs e)
        {
            dlgTrans dlg = new dlgTrans();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                RefreshTheData(null, EventArgs.Empty);
                Main.Instance.AddFormToMgrList(this);
            }
        }


        private void btnInOutOutAdd_Click(object sender, EventArgs e)
        {
            dlgInOutOut dlg = new dlgInOutOut();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                RefreshTheData(null, EventArgs.Empty);
                Main.Instance.AddFormToMgrList(this);
            }
        }

        private void btnBorrowAdd_Click(object sender, EventArgs e)
        {
            dlgBorrow dlg = new dlgBorrow();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                RefreshTheData(null, EventArgs.Empty);
                Main.Instance.AddFormToMgrList(this);
            }
        }
        private void btnLendAdd_Click(object sender, EventArgs e)
        {
            dlgLend dlg = new dlgLend();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                RefreshTheData(null, EventArgs.Empty);
                Main.Instance.AddFormToMgrList(this);
            }
        }

          
        private void btnModify_Click(object sender, EventArgs e)
        {
            // int.MinValue is the grid's invalid row handle, meaning no row has focus.
            if (gridView1.FocusedRowHandle == int.MinValue)
            {
                return;
            }

            int row = gridView1.FocusedRowHandle;
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            // This unboxing cast requires the stored value to be a long; any other type throws
            // InvalidCastException.
            long operNum = (long)dr.FieldValue(DataMgr.DbField.b_operNum);

            Form form = null;
            // Only the two repayment types open an editor here. Every other operation type returns
            // without showing a dialog.
            switch((OperType)(long)dr.FieldValue(DataMgr.DbField.b_operType))
            {
                case OperType.借入归还:
                    dlgBorrowIn dlgBorrowModify = new dlgBorrowIn();
                    dlgBorrowModify.SetModifyOper(operNum);
                    form = dlgBorrowModify;
                    break;
                case OperType.借出归还:
                    dlgLendIn dlgLendModify = new dlgLendIn();
                    dlgLendModify.SetModifyOper(operNum);
                    form = dlgLendModify;
                    break;
                default:
                    return;
            }

            if (form.ShowDialog() == DialogResult.OK)
            {
                RefreshTheData(null, EventArgs.Empty);
                // The old handle is put back after the reload, so focus returns to the same
                // position, which need not hold the same record.
                gridView1.FocusedRowHandle = row;
                Main.Instance.AddFormToMgrList(this);
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle == int.MinValue)
            {
                return;
            }

            DeleteSelected(this, gridView1);
        }

        /// <summary>
        /// Static so that other grids can reuse it. Returns true only when every selected row was
        /// deleted and the transaction committed.
        /// </summary>
        public static bool DeleteSelected(Form form,GridView gridView)
        {
            bool bDel = false;

            if (gridView.SelectedRowsCount == 0)
            {
                return false;
            }

            // Nothing is deleted while the application is locked.
            if (Main.Instance.IsLocked)
            {
                return false;
            }

            // 询问用户删除方式
            if (!PublicFunc.MsgQuestion(""))
            {
                return false;
            }

            // A second confirmation gate after the question. Either refusal ends the method before
            // the transaction starts.
            if (!ConfirmUserForChange())
            {
                return false;
            }

            bDel = true;

            int[] all_rows = gridView.GetSelectedRows();
            // The first selected row and the current top row are saved so the view can be restored
            // after everything refreshes.
            int focusedRow = all_rows[0];
            int topRow = gridView.TopRowIndex;

            // 删除
            DataMgr.Instance.BeginTrans();
            // Rows that map to no DataRow are skipped. The first failed delete stops the loop, and
            // the whole batch is then rolled back.
            foreach (int index in all_rows)
            {
                DataRow dr = gridView.GetDataRow(index);
                if (dr != null && !DataMgr.Instance.DeleteOperationNoCheck(dr))
                {
                    bDel = false;
                    break;
                }
            }

            if (bDel)
            {
                DataMgr.Instance.Commit();
                DataMgr.DeleteFinish();
            }
            else
            {
                // On failure, rollback and DeleteCancel undo the started transaction, so no
                // partial deletion is kept.
                DataMgr.Instance.Rollback();
                DataMgr.DeleteCancel();
                PublicFunc.MsgError("");
            }

            if (bDel)
            {
                Main.Instance.RefreshAll();
                // This passes one less than the saved top index. For example, a top row of 10
                // restores with 9, whereas the double-click path passes it unchanged.
                RestoreGridPosition(gridView, focusedRow, topRow - 1);
            }

            return bDel;
        }

        /// <summary>
        /// 筛选重置
        /// </summary>
        private void btnResetFilter_Click(object sender, EventArgs e)
        {
            ResetFilter();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle == int.MinValue)
            {
                return;
            }

            int focusedRow = gridView1.FocusedRowHandle;
            int topRow = gridView1.TopRowIndex;
            // The saved focus and scroll position are restored only when ModifySelected reports a
            // change.
            if (ModifySelected(gridView1))
            {
                Main.Instance.RefreshAll();
                RestoreGridPosition(gridView1, focusedRow, topRow);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            dlgHistoryDetail_Query dlg = new dlgHistoryDetail_Query();
            if(dlg.ShowDialog() == DialogResult.OK)
            {
                // The query result replaces DataSource directly without calling UpdateWhere, so no
                // row filter is applied to the new table until a filter control changes.
                DataTable dt = DataMgr.Instance.GetOperationRecord(dlg.WhereStr);
                gridControl1.DataSource = dt;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void m_btnPrint_Click(object sender, EventArgs e)
        {
            // Print is called with true from the print button.
            Print(true);
        }

        /// <summary>
        /// Does the same as the reset-filter button.
        /// </summary>
        private void btnRefreshFilter_Click(object sender, EventArgs e)
        {
            ResetFilter();
        }
    }
}
