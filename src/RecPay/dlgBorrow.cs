/*
 * Records a borrowing: money received into an account that is owed back later. On save, CheckInput
 * validates the editors and stores newly typed lookup entries. GetInfo then builds a BillInfo from
 * the controls. Add or Edit writes it to t_Bill and adjusts the account balance in t_Funds inside
 * one DataMgr transaction, committing only if every statement affected a row. Edit uses
 * m_editInfo, the record loaded for editing, to take the old amount back off the old account
 * before applying the new one.
 */
using System;
using System.Windows.Forms;

using ZalneNex;
using HomeFinancing.Data;
using ZalneNex.Dev;
using PublicFunc = ZalneNex.PublicFunc;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using HomeFinancing.Data.Model;
using HomeFinancing.Temp;
using HomeFinancing.TempInstance;

namespace HomeFinancing.RecPay
{
    /// <summary>
    /// 收支记录 － 借入
    /// </summary>
    public class dlgBorrow : HomeFinancing.RecPay.dlgBorrowBsae
    {
        private System.ComponentModel.IContainer components;

        public dlgBorrow()
        {
            InitializeComponent();
            this.EditCaption = "修改借入";
        }

        /// <summary> 窗体加载 </summary>
        private void dlgBorrow_Load(object sender, EventArgs e)
        {
            // In edit mode the amount editor is filled from the stored income value, cast from
            // double to decimal because the editor holds a decimal.
            if (this.m_bIsEdit)
            {
                this.calcEdit收支金额.Value = (decimal)m_editInfo.收入;
            }
        }

        /// <summary> 基础类构造函数 </summary>
        protected override void BaseLoadInit()
        {
            // Only income-type subjects are offered, since a borrowing is booked as money coming
            // in.
            DevGridLookUpEditListInstance.SubjectQuery(gridLookUpEdit收支项目, SubjectType.收入项目);
        }

        /// <summary> 增加记录 </summary>
        protected override bool Add()
        {
            // Validation runs first so that the casts in GetInfo find non-empty lookup values, and
            // so that new lookup entries are saved before the bill refers to them.
            if (!CheckInput())
            {
                return false;
            }

            var info = GetInfo();

            bool bRet = false;
            // sSql is declared outside the try so the statement that failed can be passed to the
            // error display.
            String sSql = "";
            try
            {
                // 开启事务
                DataMgr.Instance.BeginTrans();

                // The bill row stores the borrowed amount as income and the outstanding amount as
                // debt. The repayment date is written with a zero time and the entry date as a
                // date only. Text fields go through SqlText so embedded quotes are doubled; a null
                // text formats as an empty string between the quotes.
                sSql = String.Format(
                  @"INSERT INTO t_Bill (日期, 账户, 支付方式, 经手人, 收入, 操作类型, 摘要, 相关人员, 还款日期, 欠款, 收支项目) 
                             VALUES ('{0}', {1},   {2},    {3},   {4},     {5},     '{6}',  '{7}',   '{8}',    {9},    {10})",
                            info.日期.ToString(@"yyyy-MM-dd"),
                            info.账户ID,
                            info.支付方式ID,
                            info.经手人ID,
                            info.收入,
                            info.操作类型ID,
                            SqlText(info.摘要),
                            SqlText(info.相关人员),
                            info.还款日期.ToString(@"yyyy-MM-dd 00:00:00"),
                            info.欠额,
                            info.收支项目ID);

                // The balance is touched only when the insert affected a row. For example,
                // borrowing 1000 into account 3 adds 1000 to that account's balance.
                if (bRet = DataMgr.Instance.ExecuteNonQuery(sSql) > 0)
                {
                    // 更新账户余额
                    sSql = String.Format(@"UPDATE t_Funds SET 账户余额 = 账户余额 + {0} WHERE ID = {1}",
                        info.收入, info.账户ID);
                    // A zero row count here, such as an account ID absent from t_Funds, also rolls
                    // back the inserted bill.
                    bRet = DataMgr.Instance.ExecuteNonQuery(sSql) > 0;
                }

                if (bRet)
                {
                    DataMgr.Instance.Commit();
                }
                else
                {
                    DataMgr.Instance.Rollback();
                }
            }
            catch (System.Exception ex)
            {
                bRet = false;
                // Any exception undoes both statements, then the error display receives the SQL
                // that was built last.
                DataMgr.Instance.Rollback();
                PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { sSql });
            }

            // A failure from a row count or an exception ends here with a message and a false
            // result, and DialogResult is not set.
            if (!bRet)
            {
                PublicFunc.MsgError("插入借入记录出错!!!");
                return false;
            }

            this.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary> 编辑记录 </summary>
        protected override bool Edit()
        {
            if (!CheckInput())
            {
                return false;
            }

            var info = GetInfo();

            bool bRet = false;
            string sSql = "";
            try
            {
                // 开启事务
                DataMgr.Instance.BeginTrans();
                // Placeholder {10} is the edited record's ID and {11} the income item, so the
                // argument order differs from the column order in the SQL text.
                sSql = String.Format(
                    @"UPDATE t_Bill SET 日期 = '{0}', 账户 = {1}, 支付方式 = {2}, 经手人 = {3}, 收入 = {4}, 操作类型 = {5}, 摘要 = '{6}', 相关人员 = '{7}', 还款日期 = '{8}', 欠款 = {9}, 收支项目 = {11} WHERE ID = {10}",
                    info.日期.ToString(@"yyyy-MM-dd"), info.账户ID,
                    info.支付方式ID, info.经手人ID, info.收入, info.操作类型ID,
                    SqlText(info.摘要), SqlText(info.相关人员),
                    info.还款日期.ToString(@"yyyy-MM-dd 00:00:00"), info.欠额,
                    m_editInfo.ID, info.收支项目ID);

                // The balance is corrected in two steps: subtract the old amount from the old
                // account, then add the new amount to the new account. Editing 500 on account 3 to
                // 800 on account 5 gives account 3 −500 and account 5 +800. If the account is
                // unchanged, the net change is +300.
                if (bRet = DataMgr.Instance.ExecuteNonQuery(sSql) > 0)
                {
                    // 撤销账户余额
                    sSql = String.Format(@"UPDATE t_Funds SET 账户余额 = 账户余额 - {0} WHERE ID = {1}", m_editInfo.收入, m_editInfo.账户ID);
                    if (bRet = DataMgr.Instance.ExecuteNonQuery(sSql) > 0)
                    {
                        // 修改余额
                        sSql = String.Format(@"UPDATE t_Funds SET 账户余额 = 账户余额 + {0} WHERE ID = {1}", info.收入, info.账户ID);
                        // If either balance update affects no row, the bill update is rolled back
                        // too.
                        bRet = DataMgr.Instance.ExecuteNonQuery(sSql) > 0;
                    }
                }

                if (bRet)
                {
                    DataMgr.Instance.Commit();
                }
                else
                {
                    DataMgr.Instance.Rollback();
                }
            }
            catch (System.Exception ex)
            {
                bRet = false;
                DataMgr.Instance.Rollback();
                PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { sSql });
            }

            if (!bRet)
            {
                PublicFunc.MsgError("修改借入记录出错!!!");
                return false;
            }

            this.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// 获取本界面的所有相关信息
        /// </summary>
        public BillInfo GetInfo()
        {
            BillInfo info = new BillInfo();
            // The ID is copied only when editing; the insert statement does not use it.
            if (m_bIsEdit)
            {
                info.ID = m_editInfo.ID;
            }
            info.摘要 = this.memoEdit摘要.Text.Trim();
            // These direct casts need a non-null Int64 EditValue, which CheckInput checks for
            // these lookups beforehand.
            info.账户ID = (Int64)this.gridLookUpEdit交易账户.EditValue;
            info.支付方式ID = (Int64)this.gridLookUpEdit支付方式.EditValue;
            info.经手人ID = (Int64)this.gridLookUpEdit操作人员.EditValue;
            info.日期 = (DateTime)this.dateEdit日期.EditValue;
            info.相关人员 = this.comboBoxEdit外部人员.Text.Trim();
            info.还款日期 = (DateTime)this.dateEdit预还日期.EditValue;
            // Amounts are converted from the editors' decimal values to double for BillInfo.
            info.收入 = Convert.ToDouble(this.calcEdit收支金额.Value);
            info.欠额 = Convert.ToDouble(this.calcEdit尚欠金额.Value);
            info.收支项目ID = (Int64)this.gridLookUpEdit收支项目.EditValue;
            // The operation type is fixed to borrowing whatever the input.
            info.操作类型 = OperType.借入;
            return info;
        }

        /// <summary>
        /// Checks run in order and return false at the first empty lookup or a zero amount. Only
        /// after all of them pass are values typed into three of the lookups saved as new entries,
        /// through the DevGridLookUpEditList kept in each editor's Tag.
        /// </summary>
        private bool CheckInput()
        {
            // 简单的合法性检查
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit支付方式, "借出方式不能为空!!!"))
            {
                return false;
            }
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit操作人员, @"借入账户不能为空!!!"))
            {
                return false;
            }
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit交易账户, @"收支账户不能为空!!!"))
            {
                return false;
            }
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit收支项目, @"收支项目不能为空!!!"))
            {
                return false;
            }
            // Only exactly zero is rejected here; a negative amount passes this check.
            if (0 == this.calcEdit收支金额.Value)
            {
                DevFunc.TextEditMsgError(this.calcEdit收支金额, "借入金额不能为零!!!");
                return false;
            }

            (this.gridLookUpEdit操作人员.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            (this.gridLookUpEdit支付方式.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            (this.gridLookUpEdit交易账户.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            return true;
        }

        /// <summary> SQL 字符串转义 </summary>
        private static string SqlText(string text)
        {
            // Doubling single quotes keeps the text inside the quoted SQL literal; null is
            // returned unchanged.
            return text == null ? text : text.Replace("'", "''");
        }

        /// <summary> 资源释放 </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose, not from
            // finalization; the base class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit账户余额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit收支金额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit预还日期.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit预还日期.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit尚欠金额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit摘要.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit已收金额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit交易账户.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit支付方式.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit操作人员.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit外部人员.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit收支项目.Properties)).BeginInit();
            this.SuspendLayout();
            this.calcEdit账户余额.Properties.DisplayFormat.FormatString = "c";
            this.calcEdit账户余额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit收支金额.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.calcEdit收支金额.Properties.Appearance.Options.UseFont = true;
            this.calcEdit收支金额.Properties.DisplayFormat.FormatString = "c";
            this.calcEdit收支金额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dateEdit日期.EditValue = null;
            this.dateEdit日期.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton(), new DevExpress.XtraEditors.Controls.EditorButton() });
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.dateEdit预还日期.EditValue = null;
            this.dateEdit预还日期.Properties.VistaTimeProperties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[] { 
                    new DevExpress.XtraEditors.Controls.EditorButton(), 
                    new DevExpress.XtraEditors.Controls.EditorButton(), 
                    new DevExpress.XtraEditors.Controls.EditorButton()});
            this.calcEdit尚欠金额.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.calcEdit尚欠金额.Properties.Appearance.Options.UseForeColor = true;
            this.calcEdit尚欠金额.Properties.DisplayFormat.FormatString = "c";
            this.calcEdit尚欠金额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit已收金额.Properties.DisplayFormat.FormatString = "c";
            this.calcEdit已收金额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridLookUpEdit支付方式.Properties.DisplayFormat.FormatString = "c";
            this.gridLookUpEdit支付方式.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 359);
            this.LookAndFeel.SkinName = @"DevExpress Style";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "dlgBorrow";
            this.Text = "借入";
            this.Load += new System.EventHandler(this.dlgBorrow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit账户余额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit收支金额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit预还日期.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit预还日期.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit尚欠金额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit摘要.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit已收金额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit交易账户.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit支付方式.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit操作人员.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit外部人员.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit收支项目.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
