using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using HomeFinancing.Tools;

using sqlHelper = HomeFinancing.Tools.SqliteHelper;
using DocumentDashboard = ZalneNex.ZalneNexDevExpress.DocumentDashboard;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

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
            DocumentDashboard.BestFitColumns(Tx8OXSjh33, new GridColumn[0]);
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
            string commandText;
            System.Data.DataTable d;
            //更新账户信息
            commandText = Strings.SQLText[MANTAINS_UPDATE_ACCOUNT_CODE];
            d = sqlLib.ExecuteQuery(commandText) as System.Data.DataTable;
            //更新账号列表
            Y56OIblPkx.DataSource = d;

            return;
        }

        private void gridView1_CustomDrawEvent(object sender, RowCellCustomDrawEventArgs e)
        {
            DocumentDashboard.RowCellCustomDraw(e, RowCustomEvent);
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
            mLdOvpKxmO.Text = ND[SpellCode.科目代号] as string;
            aRmOAcFDVp.Text = ND[SpellCode.还款账户] as string;
            mujOwhNnpH.EditValue = (System.DateTime)ND[SpellCode.交易时间];
            yVcOJWjl26.Text = ND[SpellCode.科目名称] as string;
            SWHO59kxd6.Text = ND[SpellCode.账户类型] as string;
            rq5OBorqW7.Text = ND[SpellCode.联系电话] as string;
            Sf9ODWW0t0.Text = ND[SpellCode.说明] as string;
            QJOORS7Sfk.Text = ((double)ND[SpellCode.期初余额]).ToString("c");
            GIMOaB4CND.Text = ((double)ND[SpellCode.当前余额]).ToString("c");
            f6NOj0yyo5.EditValue = (System.DateTime)ND[SpellCode.失效日期];
            UCVO0Mt0lV.Text = ND[SpellCode.开户行] as string;
            comboBoxEdit账单日.EditValue = (long)ND[SpellCode.账单日];
            comboBoxEdit还款日.EditValue = (long)ND[SpellCode.还款日];
            fv2OipKI1E.Text = ND[SpellCode.信用额度] as string;
        }

        private void comboBoxEdit_KeyDown(object sender, KeyEventArgs e)
        {
            DocumentDashboard.ComboBoxEdit_KeyDown(e);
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
            // Throws if no day is selected, because a null EditValue cannot be unboxed to long.
            long _cqzd = (long)this.comboBoxEdit账单日.EditValue;
            long _cqhk = (long)this.comboBoxEdit还款日.EditValue;

            double txtqckye2 = 0d;
            // Blank or unparsable opening balance text is saved as zero, since TryParse leaves the
            // value at 0 on failure. The field is filled with currency formatting, so a value like
            // "¥1,200.00" may not parse under default number styles.
            if (txtqckye != "") { double.TryParse(txtqckye, out txtqckye2); }

            // Argument order must match the placeholders in the SQL template; the opening balance
            // is passed twice, once for each of two placeholders. Dates are written as yyyy-MM-dd
            // text.
            string commandText = string.Format(Strings.SQLText[MANAGEMENT_UPDATE_ACCOUNT_BY_SERVICECODE],
                EscapeSql(txtzhkh), BasicHandler.ChinesePhoneticCodeByFirstChar(txtzhkh), EscapeSql(txtzhhm), EscapeSql(txtzhlx), txtqckye2, txtqckye2,
                EscapeSql(txtyxkpj), EscapeSql(txtlxdh), datsj.ToString("yyyy-MM-dd"), EscapeSql(txtcqhkr), EscapeSql(txtzhms), datsx.ToString("yyyy-MM-dd"),
                EscapeSql(txtkhh), _cqzd, _cqhk);

            // Zero affected rows means no account matched the key, so the list is not reloaded.
            if (sqlLib.ExecuteNonQuery(commandText) <= 0)
            {
                XtraMessageBox.Show("保存失败，请检查输入！");
                return;
            }

            RefreshTheData(null, EventArgs.Empty);
            BasicHandler.RefreshAccounts();
            return;
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value placed inside a quoted SQL literal stays one
            // literal, e.g. O'Neil becomes O''Neil; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
