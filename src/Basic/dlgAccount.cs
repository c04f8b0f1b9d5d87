/*
 * Account maintenance window: on first show it loads the accounts from DataCRUD into the grid and
 * fills the bill-day and repayment-day pickers with days 0 to 31. Focusing a grid row copies that
 * DataRow's fields into the edit controls and keeps the row in txtName.Tag, which is cleared when
 * no row has focus. Adding validates input through CheckInput, inserts a row built from the edited
 * values and, only when a row was written, reloads the grid and calls RefreshDockData.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using HomeFinancing.Data;

using DevExpress.XtraGrid.Views.Base;

namespace HomeFinancing.Basic
{
    public partial class dlgAccount : WeifenLuo.WinFormsUI.Docking.DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        public dlgAccount()
        {
            InitializeComponent();
        }
        private void dlgAccount_Shown(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
            // The loop adds 32 entries, 0 through 31, as boxed long values, so the (long) casts on
            // EditValue in OnAddClick and the 0L set on Delete all use the same type.
            for (long L = 0; L <= 31; L++)
            {
                comboBoxEdit账单日.Properties.Items.Add(L);
                comboBoxEdit还款日.Properties.Items.Add(L);
            }

            dateEditOpen.EditValue = DateTime.Now;
            dateEditExpire.EditValue = DateTime.Now;

            return;
        }

        /// <summary>
        /// Replaces the grid source with a freshly read table on each call; sender and e are not
        /// used.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            System.Data.DataTable d;
            //更新账户信息
            d = DataCRUD.GetAccount();
            //更新账号列表
            gridControl1.DataSource = d;

            return;
        }

        private void gridView1_CustomDrawEvent(object sender, RowCellCustomDrawEventArgs e)
        {
            ZalneNex.Dev.DevFunc.SetCellRedColor(e, new string[] { "账户余额" });
        }
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row;
            int nIndex;
            // With no focused row the stored row is dropped, but the edit fields keep their last
            // values.
            if (e.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                txtName.Tag = null;
                return;
            }
            // The row handle is a position in the view, which can differ from the table position
            // after sorting or filtering, so it is mapped back before indexing Rows.
            nIndex = gridView1.GetDataSourceRowIndex(e.FocusedRowHandle);

            System.Data.DataTable d;
            d = gridControl1.DataSource as System.Data.DataTable;

            row = d.Rows[nIndex];
            txtName.Tag = row;
            txtName.Text = row["账户名称"] as string;
            txtPlace.Text = row["开户地"] as string;
            dateEditOpen.EditValue = (System.DateTime)row["开户日期"];
            txtAccountNo.Text = row["账号"] as string;
            txtBank.Text = row["开户银行"] as string;
            txtHolder.Text = row["开户人"] as string;
            txtCode.Text = row["识别码"] as string;
            // The opening amount is shown with two decimals, so 1500 becomes 1500.00, while the
            // balance uses the current culture's currency format.
            txtInitAmount.Text = ((double)row["初始金额"]).ToString("F2");
            txtBalance.Text = ((double)row["账户余额"]).ToString("c");
            dateEditExpire.EditValue = (System.DateTime)row["到期日期"];
            txtMemo.Text = row["备注"] as string;
            // Day columns are read as long to match the long items held by the pickers.
            comboBoxEdit账单日.EditValue = (long)row["账单日"];
            comboBoxEdit还款日.EditValue = (long)row["还款日"];
            txtCardNo.Text = row["卡号"] as string;
        }

        private void comboBoxEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete leaves day 0 rather than no day, which the save could not read as a long.
            if (GetKeyCode(e) == Keys.Delete) { (sender as ComboBoxEdit).EditValue = 0L; e.Handled = true; }
        }

        private void OnAddClick(object sender, EventArgs e)
        {
            // Nothing is read or written when CheckInput(false) rejects the input.
            if (CheckInput(false) == false) { return; }

            string strName, strAccountNo, strBank, strInitAmount, strCardNo, strHolder, strPlace, strCode, strComment;
            DateTime dtOpen, dtExpire;
            strName = txtName.Text.Trim();
            strAccountNo = txtAccountNo.Text.Trim();
            strBank = txtBank.Text.Trim();
            strInitAmount = txtInitAmount.Text.Trim();
            strCardNo = txtCardNo.Text.Trim();
            strHolder = txtHolder.Text.Trim();
            dtOpen = dateEditOpen.DateTime;
            strPlace = txtPlace.Text.Trim();
            strCode = txtCode.Text.Trim();
            dtExpire = dateEditExpire.DateTime;
            strComment = txtMemo.Text.Trim();
            long nBillDay = (long)this.comboBoxEdit账单日.EditValue;
            long nRepayDay = (long)this.comboBoxEdit还款日.EditValue;

            double dbInitAmount = 0d;
            // Blank or unparsable opening balance text is saved as zero, since TryParse leaves the
            // value at 0 on failure.
            if (strInitAmount != "") { double.TryParse(strInitAmount, out dbInitAmount); }

            // Argument order must match the parameters of the SQL; the opening balance is passed
            // twice, as the opening amount and as the balance of the new account. Dates are
            // written as yyyy-MM-dd text.
            object[] values = new object[] {
                strName, GetJianPin(strName), strAccountNo, strBank, dbInitAmount, dbInitAmount,
                strCardNo, strHolder, dtOpen.ToString("yyyy-MM-dd"), strPlace, strCode, dtExpire.ToString("yyyy-MM-dd"),
                strComment, nBillDay, nRepayDay };

            // Zero affected rows means nothing was stored, so the list is not reloaded.
            if (ExecuteNonQuery(DataMgr.Instance, SQL_INSERT_ACCOUNT, values) <= 0)
            {
                XtraMessageBox.Show("保存失败，请检查输入！");
                return;
            }

            // The grid is reloaded from the database rather than having the new row appended, and
            // then RefreshDockData is called.
            RefreshTheData(null, EventArgs.Empty);
            RefreshDockData();
            return;
        }
    }
}
