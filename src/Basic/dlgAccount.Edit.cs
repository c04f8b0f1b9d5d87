/*
 * Handles saving, deleting, printing and exporting accounts in the account dock window, and
 * previews the balance while the initial amount is typed. The selected account's DataRow is kept
 * in txtName.Tag; saving and the balance preview read it, and a successful save writes the new
 * values back into that same row. Saving validates first, then reloads the stored account so the
 * current balance shifts by exactly the change in initial amount. Deleting works from the focused
 * grid row and removes it from both the database and the bound table.
 */
using System;
using ZalneNex.Interface;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using System.Data;
using WeifenLuo.WinFormsUI.Docking;

namespace HomeFinancing.Basic
{
    public partial class dlgAccount : DockContent,IRefresh,IPrint,IExport
    {
        #region 保存数据
        private void OnSaveClick(object sender, EventArgs e)
        {
            // Passing true takes the edit path, which also requires a row in txtName.Tag and a
            // passed password check, so row below is expected to be set.
            if (!CheckInput(true))
                return;

            DataRow row = txtName.Tag as DataRow;
            string strName = txtName.Text.Trim();
            string strAccountNo = txtAccountNo.Text.Trim();
            string strBank = txtBank.Text.Trim();
            string strCardNo = txtCardNo.Text.Trim();
            string strHolder = txtHolder.Text.Trim();
            DateTime dtOpen = dateEditOpen.DateTime;
            string strPlace = txtPlace.Text.Trim();
            string strCode = txtCode.Text.Trim();
            DateTime dtExpire = dateEditExpire.DateTime;
            string strComment = txtMemo.Text.Trim();
            // The selected index itself is stored as the day value, so the combo's item order
            // defines the mapping; nothing selected gives -1.
            long nBillDay = comboBoxEdit账单日.SelectedIndex;
            long nRepayDay = comboBoxEdit还款日.SelectedIndex;

            if (TextEditMsgEmpty(txtName, "请输入账户名称"))
                return;

            // The balance adjustment uses the amounts held in storage, not the grid row's copy.
            AccountInfo info = GetAccountInfo((long)row["ID"]) as AccountInfo;
            if (null == info)
            {
                ShowError("账户不存在");
                return;
            }

            double dbBalance = 0;
            double dbCurBalance = 0;
            // Text that does not parse leaves dbBalance at 0.
            double.TryParse(txtInitAmount.Text.Trim(), out dbBalance);
            // Keeps the effect of recorded transactions: with stored initial 100, balance 250 and
            // new initial 150, the balance becomes 250 - 100 + 150 = 300.
            dbCurBalance = RoundValue(info.账户余额 - info.初始金额 + dbBalance);

            // These values are passed in this order to SQL_UPDATE_ACCOUNT, with dates as
            // yyyy-MM-dd text and the ID last.
            object[] values = new object[] {
                strName,
                GetJianPin(strName),
                strBank,
                strAccountNo,
                dbBalance,
                dbCurBalance,
                strCardNo,
                strHolder,
                dtOpen.ToString("yyyy-MM-dd"),
                strPlace,
                strCode,
                dtExpire.ToString("yyyy-MM-dd"),
                strComment,
                nBillDay,
                nRepayDay,
                (long)row["ID"] };

            // No affected rows counts as failure, and the in-memory row is then left unchanged.
            if (ExecuteNonQuery(DataMgr.Instance, SQL_UPDATE_ACCOUNT, values) <= 0)
            {
                ShowError("保存失败");
                return;
            }

            // Mirrors the saved values into the grid row so the grid shows them without reloading.
            row["账户名称"] = strName;
            row["账号"] = txtAccountNo.Text;
            row["开户银行"] = txtBank.Text;
            row["初始金额"] = dbBalance;
            row["账户余额"] = dbCurBalance;
            row["卡号"] = txtCardNo.Text;
            row["开户人"] = txtHolder.Text.Trim();
            row["开户日期"] = dateEditOpen.DateTime;
            row["开户地"] = txtPlace.Text.Trim();
            row["识别码"] = txtCode.Text.Trim();
            row["到期日期"] = dateEditExpire.DateTime;
            row["备注"] = txtMemo.Text.Trim();
            row["账单日"] = (long)comboBoxEdit账单日.SelectedIndex;
            row["还款日"] = (long)comboBoxEdit还款日.SelectedIndex;

            RefreshDockData();
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        public bool CheckInput(bool bEdit)
        {
            // With bEdit false only the name is checked; with true it also needs a selected row, a
            // name unused by other accounts, and password verification, and returns true only if
            // all pass.
            if (TextEditMsgEmpty(txtName, "请输入账户名称"))
                return false;

            if (!bEdit)
            {
                // For a new account the name is checked against every account; no row exists yet
                // to leave out.
                if (IsExistToAdd(AccountInfo.TABLE_NAME, "账户名称", this.txtName.Text.Trim()))
                {
                    ShowDevError("已存在相同名称的账户");
                    return false;
                }
                return true;
            }

            // Without the row there is no ID to check against or update.
            if (null == txtName.Tag)
            {
                ShowError("请选择账户");
                return false;
            }

            DataRow row = txtName.Tag as DataRow;
            // When editing, a name already used by another account stops the save before the
            // password check.
            if (IsExistToEdit(AccountInfo.TABLE_NAME, (long)row["ID"], "账户名称", this.txtName.Text.Trim()))
            {
                ShowDevError("已存在相同名称的账户");
                return false;
            }

            return VerifyPassword();
        }
        #endregion

        #region 删除数据
        private void OnDeleteClick(object sender, EventArgs e)
        {
            // int.MinValue is the grid's invalid row handle, meaning no row is focused.
            if (int.MinValue == gridView1.FocusedRowHandle)
                return;

            if (!AskQuestion("确定要删除此账户吗？"))
                return;

            // The password is asked only after confirmation, so declining never prompts for it.
            if (!VerifyPassword())
                return;

            int nFocused = gridView1.FocusedRowHandle;
            // Converts the view's row handle to the data source index, since sorting or filtering
            // can make them differ.
            int nIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            DataRow row = (gridControl1.DataSource as DataTable).Rows[nIndex];
            long nID = (long)row["ID"];

            // An account still referenced by bills, as their account or as the other account of a
            // transfer, is kept, so those records never point at a missing account.
            if (!CanDeleteRecord(DataMgr.Instance, AccountInfo.TABLE_NAME, nID))
            {
                ShowError("该账户已被使用，不能删除");
                return;
            }

            if (!DataCRUD.DeleteAccount(nID))
                return;

            row.Delete();
            RefreshTheData(sender, e);
            // Moves focus to the row above the deleted one's old handle.
            gridView1.FocusedRowHandle = nFocused - 1;
        }
        #endregion

        #region IPrint

        public void Print(bool bPreview)
        {
            PrintGrid(gridControl1, this.Text);
        }
        #endregion
        #region IExport

        public void Export()
        {
            ExportGrid(gridControl1, this.Text);
        }
        #endregion

        /// <summary>
        /// Applies the same shift as saving: stored initial 100 and balance 250 with 150 typed
        /// shows 300.00; with no selected row both stored amounts stay 0, so the preview equals the
        /// typed amount.
        /// </summary>
        private void CheckBalance(object sender, EventArgs e)
        {
            double dbBalance = 0;
            double.TryParse(txtInitAmount.Text.Trim(), out dbBalance);
            // Skips the preview while the typed amount has more decimals than RoundValue keeps, so
            // partial input does not show a misleading total.
            if (dbBalance != RoundValue(dbBalance))
                return;

            double dbOldBalance = 0;
            double dbCurBalance = 0;

            if (null != txtName.Tag)
            {
                DataRow row = txtName.Tag as DataRow;
                // The casts expect these columns to hold double values.
                dbOldBalance = (double)row["初始金额"];
                dbCurBalance = (double)row["账户余额"];
            }

            dbCurBalance = dbBalance - dbOldBalance + dbCurBalance;
            txtBalance.Text = dbCurBalance.ToString("F2");
        }
    }
}
