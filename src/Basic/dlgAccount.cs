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
            // Fills 0 through 31 as long values, matching the long cast used when a row is loaded
            // and when saving.
            for (long L = 0; L <= 31; L++)
            {
                comboBoxEdit账单日.Properties.Items.Add(L);
                comboBoxEdit还款日.Properties.Items.Add(L);
            }

            mujOwhNnpH.EditValue = DateTime.Now;
            f6NOj0yyo5.EditValue = DateTime.Now;

            return;
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            System.Data.DataTable d;
            //更新账户信息
            d = DataCRUD.GetAccount();
            //更新账号列表
            Y56OIblPkx.DataSource = d;

            return;
        }

        private void gridView1_CustomDrawEvent(object sender, RowCellCustomDrawEventArgs e)
        {
            ZalneNex.Dev.DevFunc.SetCellRedColor(e, new string[] { "账户余额" });
        }
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow ND;
            int rowHandle;
            // With no focused row the Tag is cleared, so nothing refers to a stale row.
            if (e.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                mLdOvpKxmO.Tag = null;
                return;
            }
            rowHandle = Tx8OXSjh33.GetDataSourceRowIndex(e.FocusedRowHandle);

            System.Data.DataTable d;
            d = Y56OIblPkx.DataSource as System.Data.DataTable;

            // Row handles are view positions, so after sorting or filtering they differ from table
            // indexes; the handle is mapped to the data source index before indexing the
            // DataTable.
            ND = d.Rows[rowHandle];
            mLdOvpKxmO.Tag = ND;
            mLdOvpKxmO.Text = ND["账户名称"] as string;
            aRmOAcFDVp.Text = ND["开户地"] as string;
            mujOwhNnpH.EditValue = (System.DateTime)ND["开户日期"];
            yVcOJWjl26.Text = ND["账号"] as string;
            SWHO59kxd6.Text = ND["开户银行"] as string;
            rq5OBorqW7.Text = ND["开户人"] as string;
            Sf9ODWW0t0.Text = ND["识别码"] as string;
            QJOORS7Sfk.Text = ((double)ND["初始金额"]).ToString("F2");
            GIMOaB4CND.Text = ((double)ND["账户余额"]).ToString("c");
            f6NOj0yyo5.EditValue = (System.DateTime)ND["到期日期"];
            UCVO0Mt0lV.Text = ND["备注"] as string;
            comboBoxEdit账单日.EditValue = (long)ND["账单日"];
            comboBoxEdit还款日.EditValue = (long)ND["还款日"];
            fv2OipKI1E.Text = ND["卡号"] as string;
        }

        private void comboBoxEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete leaves day 0 rather than no day, which the save could not read as a long.
            if (GetKeyCode(e) == Keys.Delete) { (sender as ComboBoxEdit).EditValue = 0L; e.Handled = true; }
        }

        private void barButtonItem保存_Click(object sender, EventArgs e)
        {
            if (CheckInput(false) == false) { return; }

            string txtzhkh, txtzhhm, txtzhlx, txtqckye, txtyxkpj, txtlxdh, txtcqhkr, txtzhms, txtkhh;
            DateTime datsj, datsx;
            txtzhkh = mLdOvpKxmO.Text.Trim();
            txtzhhm = yVcOJWjl26.Text.Trim();
            txtzhlx = SWHO59kxd6.Text.Trim();
            txtqckye = QJOORS7Sfk.Text.Trim();
            txtyxkpj = fv2OipKI1E.Text.Trim();
            txtlxdh = rq5OBorqW7.Text.Trim();
            datsj = mujOwhNnpH.DateTime;
            txtcqhkr = aRmOAcFDVp.Text.Trim();
            txtzhms = Sf9ODWW0t0.Text.Trim();
            datsx = f6NOj0yyo5.DateTime;
            txtkhh = UCVO0Mt0lV.Text.Trim();
            long _cqzd = (long)this.comboBoxEdit账单日.EditValue;
            long _cqhk = (long)this.comboBoxEdit还款日.EditValue;

            double txtqckye2 = 0d;
            // Blank or unparsable opening balance text is saved as zero, since TryParse leaves the
            // value at 0 on failure.
            if (txtqckye != "") { double.TryParse(txtqckye, out txtqckye2); }

            // Argument order must match the parameters of the SQL; the opening balance is passed
            // twice, as the opening amount and as the balance of the new account. Dates are
            // written as yyyy-MM-dd text.
            object[] values = new object[] {
                txtzhkh, GetJianPin(txtzhkh), txtzhhm, txtzhlx, txtqckye2, txtqckye2,
                txtyxkpj, txtlxdh, datsj.ToString("yyyy-MM-dd"), txtcqhkr, txtzhms, datsx.ToString("yyyy-MM-dd"),
                txtkhh, _cqzd, _cqhk };

            // Zero affected rows means nothing was stored, so the list is not reloaded.
            if (ExecuteNonQuery(DataMgr.Instance, SQL_INSERT_ACCOUNT, values) <= 0)
            {
                XtraMessageBox.Show("保存失败，请检查输入！");
                return;
            }

            RefreshTheData(null, EventArgs.Empty);
            RefreshDockData();
            return;
        }
    }
}
