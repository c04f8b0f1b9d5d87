using System;
using System.Windows.Forms;
using ZalneNex.Dev;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using HomeFinancing.Temp;
using HomeFinancing.TempInstance;
using PublicFunc = ZalneNex.PublicFunc;

namespace HomeFinancing.RecPay
{
    /// <summary>
    /// 收支记录 － 转账：转出账户记一张转出单，转入账户记一张转入单，两单以相关单据ID互指
    /// </summary>
    public class dlgTrans : dlgBorrowBsae
    {
        /// <summary>
        /// Runs first in Add. The transfer-in insert reads this row's ID through
        /// last_insert_rowid(), so nothing may insert on the connection in between.
        /// </summary>
        private const string SQL_INSERT_OUT = @"INSERT INTO t_Bill (日期, 账户, 支付方式, 经手人, 支出, 相关账户ID, 操作类型, 摘要)
                             VALUES (@日期, @账户, @支付方式, @经手人, @支出, @相关账户ID, @操作类型, @摘要)";
        /// <summary>
        /// 相关单据ID takes last_insert_rowid(), which is the transfer-out bill just inserted, so this
        /// must directly follow SQL_INSERT_OUT.
        /// </summary>
        private const string SQL_INSERT_IN = @"INSERT INTO t_Bill (日期, 账户, 支付方式, 经手人, 收入, 相关账户ID, 相关单据ID, 操作类型, 摘要)
                             VALUES (@日期, @账户, @支付方式, @经手人, @收入, @相关账户ID, last_insert_rowid(), @操作类型, @摘要)";
        // 转出单指向刚插入的转入单
        private const string SQL_LINK = @"UPDATE t_Bill SET 相关单据ID = last_insert_rowid() WHERE ID = (SELECT 相关单据ID FROM t_Bill WHERE ID = last_insert_rowid())";
        /// <summary>
        /// Leaves 操作类型 and 相关单据ID untouched, so an edit keeps the two bills pointing at each other.
        /// </summary>
        private const string SQL_UPDATE = @"UPDATE t_Bill SET 日期 = @日期, 账户 = @账户, 支付方式 = @支付方式, 经手人 = @经手人, 收入 = @收入, 支出 = @支出, 相关账户ID = @相关账户ID, 摘要 = @摘要 WHERE ID = @ID";
        /// <summary>
        /// Each balance statement has an _UNDO twin with the opposite sign. Edit uses the twins to
        /// reverse the old amounts.
        /// </summary>
        private const string SQL_FUNDS_OUT = @"UPDATE t_Funds SET 账户余额 = 账户余额 - @支出 WHERE ID = @账户";
        private const string SQL_FUNDS_OUT_UNDO = @"UPDATE t_Funds SET 账户余额 = 账户余额 + @支出 WHERE ID = @账户";
        private const string SQL_FUNDS_IN = @"UPDATE t_Funds SET 账户余额 = 账户余额 + @收入 WHERE ID = @账户";
        private const string SQL_FUNDS_IN_UNDO = @"UPDATE t_Funds SET 账户余额 = 账户余额 - @收入 WHERE ID = @账户";

        /// <summary> 修改时原来的转出单、转入单 </summary>
        private BillInfo m_oldOut;
        /// <summary>
        /// Set only in edit mode, by dlgTrans_Load. GetInfo and GetInInfo read their IDs only then.
        /// </summary>
        private BillInfo m_oldIn;

        public dlgTrans()
        {
            InitializeComponent();
            this.EditCaption = "修改转账";
            this.HideBorrowItems();
        }

        /// <summary> 窗体加载：修改或复制转入单时，账户对调 </summary>
        private void dlgTrans_Load(object sender, EventArgs e)
        {
            DevGridLookUpEditListInstance.AccountQuery(gridLookUpEdit转入账户, true, true);
            BillInfo info = m_bIsEdit ? m_editInfo : m_copyInfo;
            if (info == null)
            {
                return;
            }
            // Either bill of the pair can be opened. For a transfer-in bill the accounts are
            // swapped, so the first lookup always shows the paying account.
            bool bIsIn = info.操作类型 == OperType.转入;
            this.gridLookUpEdit交易账户.EditValue = LookUpValue(bIsIn ? info.相关账户ID : info.账户ID);
            this.gridLookUpEdit转入账户.EditValue = LookUpValue(bIsIn ? info.账户ID : info.相关账户ID);
            if (m_bIsEdit)
            {
                // The partner bill is fetched through 相关单据ID, so Edit can undo both old accounts
                // and amounts.
                BillInfo other = DataCRUD.GetBillInfo(info.相关单据ID);
                m_oldOut = bIsIn ? other : info;
                m_oldIn = bIsIn ? info : other;
            }
        }

        /// <summary> 增加记录：两张单据，两个账户的余额，一个事务 </summary>
        protected override bool Add()
        {
            if (!CheckInput())
            {
                return false;
            }

            var info = GetInfo();
            var infoIn = GetInInfo(info);
            // Order matters: the in-bill insert and SQL_LINK each rely on last_insert_rowid() from
            // the statement just before. Example: moving 100 from A to B inserts the out-bill (A,
            // 支出 100) and the in-bill (B, 收入 100), then takes 100 from A and adds 100 to B.
            if (!ExecTrans((SQL_INSERT_OUT, info), (SQL_INSERT_IN, infoIn), (SQL_LINK, infoIn),
                (SQL_FUNDS_OUT, info), (SQL_FUNDS_IN, infoIn)))
            {
                PublicFunc.MsgError("插入转账记录出错!!!");
                return false;
            }

            this.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary> 编辑记录：撤销原两个账户的原金额，再记入新的 </summary>
        protected override bool Edit()
        {
            if (!CheckInput())
            {
                return false;
            }

            var info = GetInfo();
            var infoIn = GetInInfo(info);
            // The undo steps use the old bills. If the account or amount changed, the old effect
            // comes off the original accounts and the new amounts go onto the new ones.
            if (!ExecTrans((SQL_UPDATE, info), (SQL_UPDATE, infoIn),
                (SQL_FUNDS_OUT_UNDO, m_oldOut), (SQL_FUNDS_IN_UNDO, m_oldIn),
                (SQL_FUNDS_OUT, info), (SQL_FUNDS_IN, infoIn)))
            {
                PublicFunc.MsgError("修改转账记录出错!!!");
                return false;
            }

            this.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// 获取本界面的所有相关信息（转出单）
        /// </summary>
        public BillInfo GetInfo()
        {
            BillInfo info = new BillInfo();
            if (m_bIsEdit)
            {
                info.ID = m_oldOut.ID;
            }
            info.摘要 = this.memoEdit摘要.Text.Trim();
            // The casts assume CheckInput passed, because an empty lookup value cannot be unboxed
            // to Int64.
            info.账户ID = (Int64)this.gridLookUpEdit交易账户.EditValue;
            info.相关账户ID = (Int64)this.gridLookUpEdit转入账户.EditValue;
            info.支付方式ID = (Int64)this.gridLookUpEdit支付方式.EditValue;
            info.经手人ID = (Int64)this.gridLookUpEdit操作人员.EditValue;
            info.日期 = (DateTime)this.dateEdit日期.EditValue;
            info.支出 = Convert.ToDouble(this.calcEdit收支金额.Value);
            info.操作类型 = OperType.转出;
            return info;
        }

        /// <summary> 与转出单对应的转入单 </summary>
        private BillInfo GetInInfo(BillInfo infoOut)
        {
            BillInfo info = new BillInfo();
            if (m_bIsEdit)
            {
                info.ID = m_oldIn.ID;
            }
            info.摘要 = infoOut.摘要;
            // Accounts are swapped and 支出 becomes 收入, so the two bills mirror each other.
            info.账户ID = infoOut.相关账户ID;
            info.相关账户ID = infoOut.账户ID;
            info.支付方式ID = infoOut.支付方式ID;
            info.经手人ID = infoOut.经手人ID;
            info.日期 = infoOut.日期;
            info.收入 = infoOut.支出;
            info.操作类型 = OperType.转入;
            return info;
        }

        private bool CheckInput()
        {
            // 简单的合法性检查
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit交易账户, "转出账户不能为空!!!"))
            {
                return false;
            }
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit转入账户, "转入账户不能为空!!!"))
            {
                return false;
            }
            // object.Equals compares the boxed values; == on two object references would compare
            // identity.
            if (object.Equals(this.gridLookUpEdit交易账户.EditValue, this.gridLookUpEdit转入账户.EditValue))
            {
                DevFunc.TextEditMsgError(this.gridLookUpEdit转入账户, "转入账户不能与转出账户相同!!!");
                return false;
            }
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit支付方式, "转账方式不能为空!!!"))
            {
                return false;
            }
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit操作人员, "经手人不能为空!!!"))
            {
                return false;
            }
            // This is the last check. New lookup items are saved only after every check passes, so
            // a rejected form adds nothing to the lists.
            if (0 == this.calcEdit收支金额.Value)
            {
                DevFunc.TextEditMsgError(this.calcEdit收支金额, "转账金额不能为零!!!");
                return false;
            }

            (this.gridLookUpEdit操作人员.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            (this.gridLookUpEdit支付方式.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            (this.gridLookUpEdit交易账户.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            (this.gridLookUpEdit转入账户.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            return true;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gridLookUpEdit转入账户 = new DevExpress.XtraEditors.GridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit转入账户.Properties)).BeginInit();
            this.SuspendLayout();
            this.labelControl1.Text = "转出账户";
            this.labelControl3.Text = "转入账户";
            this.labelControl4.Text = "转账金额";
            this.labelControl5.Text = "转账方式";
            this.gridLookUpEdit收支项目.Visible = false;
            // 
            // gridLookUpEdit转入账户
            // 
            this.gridLookUpEdit转入账户.Location = new System.Drawing.Point(85, 50);
            this.gridLookUpEdit转入账户.Name = "gridLookUpEdit转入账户";
            this.gridLookUpEdit转入账户.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit转入账户.Size = new System.Drawing.Size(150, 21);
            this.gridLookUpEdit转入账户.TabIndex = 5;
            this.btnSave.Location = new System.Drawing.Point(330, 240);
            this.btnCancel.Location = new System.Drawing.Point(415, 240);
            this.calcEdit收支金额.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.calcEdit收支金额.Properties.Appearance.Options.UseFont = true;
            this.calcEdit收支金额.Properties.DisplayFormat.FormatString = "c";
            this.calcEdit收支金额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit账户余额.Properties.DisplayFormat.FormatString = "c";
            this.calcEdit账户余额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 289);
            this.Controls.Add(this.gridLookUpEdit转入账户);
            this.LookAndFeel.SkinName = @"DevExpress Style";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "dlgTrans";
            this.Text = "转账";
            this.Load += new System.EventHandler(this.dlgTrans_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit转入账户.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit转入账户;
    }
}
