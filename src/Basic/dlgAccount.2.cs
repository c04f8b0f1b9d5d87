using System;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Dev;
using ZalneNex.File;
using ZalneNex.Data;
using ZalneNex.Text;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using HomeFinancing.Data.Dive;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SQLite;
using WeifenLuo.WinFormsUI.Docking;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;

namespace HomeFinancing.Basic
{
    public partial class dlgAccount : DockContent,IRefresh,IPrint,IExport
    {
        #region 保存数据
        private void OnSaveClick(object sender, EventArgs e)
        {
            if (!CheckInput(true))
                return;

            DataRow row = mLdOvpKxmO.Tag as DataRow;
            string strName = mLdOvpKxmO.Text.Trim();
            string strType = yVcOJWjl26.Text.Trim();
            string strBank = SWHO59kxd6.Text.Trim();
            string strCardNo = fv2OipKI1E.Text.Trim();
            string strHolder = rq5OBorqW7.Text.Trim();
            DateTime dtOpen = mujOwhNnpH.DateTime;
            string strCredit = aRmOAcFDVp.Text.Trim();
            string strPhone = Sf9ODWW0t0.Text.Trim();
            DateTime dtExpire = f6NOj0yyo5.DateTime;
            string strComment = UCVO0Mt0lV.Text.Trim();
            // The stored billing and repayment days are the combo indices, so the item order in
            // both lists must not change.
            long nBillDay = (long)comboBoxEdit账单日.SelectedIndex;
            long nRepayDay = (long)comboBoxEdit还款日.SelectedIndex;

            if (DevExpUiHelper.CheckEmpty(mLdOvpKxmO, DataConst.Fld_账户名称))
                return;

            // Reads the stored record rather than the grid row so the balance shift uses the
            // database values.
            AccountInfo info = ModFinancing.GetAccountInfo((long)row[DataConst.RowID]);
            if (null == info)
            {
                TextFunction.ShowError(Consts.MSG_ACCOUNT_NOT_FOUND);
                return;
            }

            double dbBalance = 0;
            double dbCurBalance = 0;
            double.TryParse(QJOORS7Sfk.Text.Trim(), out dbBalance);
            // The new balance keeps every recorded movement and swaps only the opening amount:
            // balance 500, old opening 100, new opening 300 gives 700. Text that does not parse
            // gives an opening amount of 0.
            dbCurBalance = ModFinancing.RoundMoney(info.账户余额 - info.初始金额 + dbBalance);

            string strSql = string.Format(Consts.SQL_UPDATE_ACCOUNT,
                SqlText(strName),
                SqlText(TextFunction.GetSpell(strName)),
                SqlText(strBank),
                SqlText(strType),
                dbBalance,
                dbCurBalance,
                SqlText(strCardNo),
                SqlText(strHolder),
                dtOpen.ToString(Consts.DATE_FORMAT),
                SqlText(strCredit),
                SqlText(strPhone),
                dtExpire.ToString(Consts.DATE_FORMAT),
                SqlText(strComment),
                nBillDay,
                nRepayDay,
                (long)row[DataConst.RowID]);

            // The grid row is only updated once the database accepted the change, keeping both in
            // step.
            if (SqliteHelper.ExecuteNonQuery(ModFinancing.GetDataBase(), strSql) <= 0)
            {
                TextFunction.AutoRemind(Consts.MSG_SAVE_FAILED);
                return;
            }

            row[DataConst.Fld_账户名称] = strName;
            row[DataConst.Fld_显示名称] = mLdOvpKxmO.Text;
            row[DataConst.Fld_账户类别] = yVcOJWjl26.Text;
            row[DataConst.Fld_开户银行] = SWHO59kxd6.Text;
            row[DataConst.Fld_初始金额] = dbBalance;
            row[DataConst.Fld_账户余额] = dbCurBalance;
            row[DataConst.Fld_卡号] = fv2OipKI1E.Text;
            row[DataConst.Fld_户名] = rq5OBorqW7.Text.Trim();
            row[DataConst.Fld_开户日期] = mujOwhNnpH.DateTime;
            row[DataConst.Fld_信用额度] = aRmOAcFDVp.Text.Trim();
            row[DataConst.Fld_联系电话] = Sf9ODWW0t0.Text.Trim();
            row[DataConst.Fld_有效期] = f6NOj0yyo5.DateTime;
            row["备注"] = UCVO0Mt0lV.Text.Trim();
            row[DataConst.Fld_账单日] = (long)comboBoxEdit账单日.SelectedIndex;
            row[DataConst.Fld_还款日] = (long)comboBoxEdit还款日.SelectedIndex;

            RefreshDockData();
        }

        private static string SqlText(string text)
        {
            // Doubles single quotes so text can sit inside quoted SQL literals built with
            // string.Format.
            return null == text ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        public bool CheckInput(bool bEdit)
        {
            if (DevExpUiHelper.CheckEmpty(mLdOvpKxmO, DataConst.Fld_账户名称))
                return false;

            if (!bEdit)
            {
                // For a new account only emptiness is checked here; no row exists yet to compare
                // against.
                if (ZalneNex.Text.TextFunction.IsEmpty(Consts.MARK_NAME, Consts.MARK_TYPE, this.mLdOvpKxmO.Text.Trim()))
                    return false;
                return true;
            }

            if (null == mLdOvpKxmO.Tag)
            {
                TextFunction.AutoRemind(Consts.MSG_SELECT_ACCOUNT);
                return false;
            }

            DataRow row = mLdOvpKxmO.Tag as DataRow;
            // When editing, a name already used within this account's category stops the save
            // before the password check.
            if (ModFinancing.IsExist(Consts.MARK_TYPE, (long)row["类别标志"], Consts.MARK_NAME, this.mLdOvpKxmO.Text.Trim()))
                return false;

            return ModFinancing.CheckPassword();
        }
        #endregion

        #region 删除数据
        private void OnDeleteClick(object sender, EventArgs e)
        {
            // int.MinValue is the grid's invalid row handle, meaning no row is focused.
            if (int.MinValue == Tx8OXSjh33.FocusedRowHandle)
                return;

            if (!TextFunction.Confirm(Consts.MSG_CONFIRM_DELETE))
                return;

            if (!ModFinancing.CheckPassword())
                return;

            int nFocused = Tx8OXSjh33.FocusedRowHandle;
            // The focused handle is a view position; it is mapped to the data source index so the
            // right DataRow is taken after sorting or filtering.
            int nIndex = Tx8OXSjh33.GetDataSourceRowIndex(Tx8OXSjh33.FocusedRowHandle);
            DataRow row = (Y56OIblPkx.DataSource as DataTable).Rows[nIndex];
            long nID = (long)row[DataConst.RowID];

            // An account still referenced by detail or transfer records is kept, so those records
            // never point at a missing account.
            if (!ModFinancing.CanDelete(ModFinancing.GetDataBase(), Consts.T_ACCOUNT_DETAIL, nID)
                || !ModFinancing.CanDelete(ModFinancing.GetDataBase(), Consts.T_ACCOUNT_TRANSFER, nID))
            {
                TextFunction.AutoRemind(Consts.MSG_ACCOUNT_IN_USE);
                return;
            }

            string strSql = string.Format(Consts.SQL_DELETE_ACCOUNT, row[DataConst.RowID]);
            if (SqliteHelper.ExecuteNonQuery(ModFinancing.GetDataBase(), strSql) <= 0)
                return;

            row.Delete();
            RefreshTheData(sender, e);
            // Moves focus to the row above the deleted one; with the first row deleted this gives
            // -1.
            Tx8OXSjh33.FocusedRowHandle = nFocused - 1;
        }
        #endregion

        #region IPrint

        public void Print(bool bPreview)
        {
            DevExpUiHelper.PrintView(Y56OIblPkx, this.Text);
        }
        #endregion
        #region IExport

        public void Export()
        {
            DevExpUiHelper.ExportView(Y56OIblPkx, this.Text);
        }
        #endregion

        private void CheckBalance(object sender, EventArgs e)
        {
            double dbBalance = 0;
            double.TryParse(QJOORS7Sfk.Text.Trim(), out dbBalance);
            // Skips the preview while the typed amount has more decimals than RoundMoney keeps, so
            // partial input does not show a misleading total.
            if (dbBalance != ModFinancing.RoundMoney(dbBalance))
                return;

            double dbOldBalance = 0;
            double dbCurBalance = 0;

            if (null != mLdOvpKxmO.Tag)
            {
                DataRow row = mLdOvpKxmO.Tag as DataRow;
                dbOldBalance = (double)row[DataConst.Fld_初始金额];
                dbCurBalance = (double)row[DataConst.Fld_账户余额];
            }

            // Same shift as the save uses, so the preview matches what will be stored: typed 300,
            // opening 100, balance 500 shows 700. With no account selected it shows the typed
            // amount.
            dbCurBalance = dbBalance - dbOldBalance + dbCurBalance;
            GIMOaB4CND.Text = dbCurBalance.ToString("F2");
        }
    }
}
