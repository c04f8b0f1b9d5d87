using System;
using System.Windows.Forms;
using ZalneNex.Dev;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using HomeFinancing.Temp;
using PublicFunc = ZalneNex.PublicFunc;

namespace HomeFinancing.RecPay
{
    /// <summary>
    /// 收支记录 － 借入归还：归还借入的款项，从账户付出，并减少原借入单的欠款
    /// </summary>
    public class dlgBorrowIn : dlgBorrowBsae
    {
        private const string SQL_INSERT = @"INSERT INTO t_Bill (日期, 账户, 支付方式, 经手人, {0}, 相关人员, 相关单据ID, 操作类型, 摘要)
                             VALUES (@日期, @账户, @支付方式, @经手人, @{0}, @相关人员, @相关单据ID, @操作类型, @摘要)";
        private const string SQL_UPDATE = @"UPDATE t_Bill SET 日期 = @日期, 账户 = @账户, 支付方式 = @支付方式, 经手人 = @经手人, {0} = @{0}, 相关人员 = @相关人员, 相关单据ID = @相关单据ID, 摘要 = @摘要 WHERE ID = @ID";
        private const string SQL_FUNDS = @"UPDATE t_Funds SET 账户余额 = 账户余额 {1} @{0} WHERE ID = @账户";
        /// <summary>
        /// This moves the amount from 欠款 to 已还 on the source bill named by 相关单据ID. The UNDO form
        /// reverses it.
        /// </summary>
        private const string SQL_REPAY_ADD = @"UPDATE t_Bill SET 已还 = 已还 + @{0}, 欠款 = 欠款 - @{0} WHERE ID = @相关单据ID";
        private const string SQL_REPAY_UNDO = @"UPDATE t_Bill SET 已还 = 已还 - @{0}, 欠款 = 欠款 + @{0} WHERE ID = @相关单据ID";

        /// <summary> 借入或借出：原单据的字样 </summary>
        private readonly string m_word;
        /// <summary> 归还记入的金额栏：借入归还为支出，借出归还为收入 </summary>
        private readonly string m_column;
        /// <summary> 原单据的金额栏 </summary>
        private readonly string m_sourceColumn;
        private readonly OperType m_sourceType;
        private readonly OperType m_operType;
        /// <summary> 付或收：账户、方式的字样 </summary>
        private readonly string m_payWord;
        private readonly string m_sqlFundsAdd;
        private readonly string m_sqlFundsUndo;

        /// <summary>
        /// A borrow-in repayment is paid out as 支出 against a source bill that holds the amount in
        /// 收入. Adding subtracts from the balance, and undoing adds it back.
        /// </summary>
        public dlgBorrowIn()
            : this("借入", "支出", "收入", "-", "+", OperType.借入, OperType.借入归还, "付", "出 借 人")
        {
        }

        /// <summary> 借入归还、借出归还共用：字样，金额栏，记入、撤销时余额的加减号，原单据与本单据的操作类型，收付字样，相关人员字样 </summary>
        protected dlgBorrowIn(string word, string column, string sourceColumn, string addSign, string undoSign,
            OperType sourceType, OperType operType, string payWord, string personCaption)
        {
            // Every field is set before InitializeComponent, because that method builds captions
            // from m_word and m_payWord.
            m_word = word;
            m_column = column;
            m_sourceColumn = sourceColumn;
            m_sourceType = sourceType;
            m_operType = operType;
            m_payWord = payWord;
            m_sqlFundsAdd = String.Format(SQL_FUNDS, column, addSign);
            m_sqlFundsUndo = String.Format(SQL_FUNDS, column, undoSign);
            InitializeComponent();
            this.labelControl9.Text = personCaption;
            this.EditCaption = "修改" + word + "归还";
        }

        /// <summary> 修改一笔归还 </summary>
        public void SetModifyOper(long operNum)
        {
            this.EditID = operNum;
        }

        /// <summary> 基础类构造函数：可归还的借入（借出）单 </summary>
        protected override void BaseLoadInit()
        {
            // This lists every bill of the source type, repaid or not, oldest first. {0} is the
            // source amount column, shown as 借入金额 or 借出金额.
            this.gridLookUpEdit相关单据.Properties.DataSource = DataMgr.Instance.ExecuteForTable(
                String.Format(@"SELECT ID, 日期, 相关人员, {0} AS {1}金额, 已还, 欠额 FROM v_Bill WHERE 操作类型ID = {2} ORDER BY 日期",
                m_sourceColumn, m_word, (long)m_sourceType));
            this.gridLookUpEdit相关单据.Properties.ValueMember = "ID";
            this.gridLookUpEdit相关单据.Properties.DisplayMember = "相关人员";
        }

        /// <summary> 窗体加载 </summary>
        private void dlgBorrowIn_Load(object sender, EventArgs e)
        {
            BillInfo info = m_bIsEdit ? m_editInfo : m_copyInfo;
            if (info != null)
            {
                // Setting the value raises EditValueChanged, which refreshes the person, paid and
                // owed fields from the source bill.
                this.gridLookUpEdit相关单据.EditValue = LookUpValue(info.相关单据ID);
            }
        }

        /// <summary> 显示所选借入（借出）单的出借人（借款人）、已还和欠款 </summary>
        private void gridLookUpEdit相关单据_EditValueChanged(object sender, EventArgs e)
        {
            if (!(this.gridLookUpEdit相关单据.EditValue is long))
            {
                return;
            }
            BillInfo bill = DataCRUD.GetBillInfo((long)this.gridLookUpEdit相关单据.EditValue);
            if (bill != null)
            {
                this.comboBoxEdit外部人员.Text = bill.相关人员;
                this.calcEdit已收金额.Value = (decimal)bill.已还;
                this.calcEdit尚欠金额.Value = (decimal)bill.欠额;
            }
        }

        /// <summary> 增加记录：写单据，账户余额减少（借出归还为增加），原单欠款减少 </summary>
        protected override bool Add()
        {
            if (!CheckInput())
            {
                return false;
            }

            var info = GetInfo();
            // The steps run in order: insert, then account, then source bill. Each must touch a
            // row, or the whole save rolls back.
            if (!ExecTrans((String.Format(SQL_INSERT, m_column), info), (m_sqlFundsAdd, info), (String.Format(SQL_REPAY_ADD, m_column), info)))
            {
                PublicFunc.MsgError("插入" + m_word + "归还记录出错!!!");
                return false;
            }

            this.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary> 编辑记录：撤销原账户、原借入（借出）单上的原金额，再记入新的 </summary>
        protected override bool Edit()
        {
            if (!CheckInput())
            {
                return false;
            }

            var info = GetInfo();
            // Old account, amount and source bill come from m_editInfo; new ones come from the
            // form. Example for borrow-in: old 500 from account A, new 300 from B. A gets 500
            // back, B loses 300, and the source bill's 已还 drops by 500 then rises by 300. This
            // still holds when the source bill is changed.
            if (!ExecTrans((String.Format(SQL_UPDATE, m_column), info), (m_sqlFundsUndo, m_editInfo),
                (String.Format(SQL_REPAY_UNDO, m_column), m_editInfo), (m_sqlFundsAdd, info), (String.Format(SQL_REPAY_ADD, m_column), info)))
            {
                PublicFunc.MsgError("修改" + m_word + "归还记录出错!!!");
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
            if (m_bIsEdit)
            {
                // Only editing keeps the ID, so a copied bill is saved as a new row.
                info.ID = m_editInfo.ID;
            }
            info.摘要 = this.memoEdit摘要.Text.Trim();
            // These unboxing casts throw on a null EditValue. Add and Edit call GetInfo only after
            // CheckInput passes.
            info.账户ID = (Int64)this.gridLookUpEdit交易账户.EditValue;
            info.支付方式ID = (Int64)this.gridLookUpEdit支付方式.EditValue;
            info.经手人ID = (Int64)this.gridLookUpEdit操作人员.EditValue;
            info.日期 = (DateTime)this.dateEdit日期.EditValue;
            info.相关单据ID = (Int64)this.gridLookUpEdit相关单据.EditValue;
            info.相关人员 = this.comboBoxEdit外部人员.Text.Trim();
            // Only the column named by m_column is filled, and that is the parameter the SQL
            // binds.
            if (m_column == "支出")
            {
                info.支出 = Convert.ToDouble(this.calcEdit收支金额.Value);
            }
            else
            {
                info.收入 = Convert.ToDouble(this.calcEdit收支金额.Value);
            }
            info.操作类型 = m_operType;
            return info;
        }

        private bool CheckInput()
        {
            // 简单的合法性检查
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit相关单据, m_word + "单据不能为空!!!"))
            {
                return false;
            }
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit交易账户, m_payWord + "款账户不能为空!!!"))
            {
                return false;
            }
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit支付方式, m_payWord + "款方式不能为空!!!"))
            {
                return false;
            }
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit操作人员, "经手人不能为空!!!"))
            {
                return false;
            }
            if (0 == this.calcEdit收支金额.Value)
            {
                DevFunc.TextEditMsgError(this.calcEdit收支金额, "归还金额不能为零!!!");
                return false;
            }

            (this.gridLookUpEdit操作人员.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            (this.gridLookUpEdit支付方式.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            (this.gridLookUpEdit交易账户.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            return true;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This uses m_word and m_payWord, so the constructor assigns them first. The item lookup
        /// is hidden, and the paid and owed fields are display-only, filled from the chosen source
        /// bill.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridLookUpEdit相关单据 = new DevExpress.XtraEditors.GridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit相关单据.Properties)).BeginInit();
            this.SuspendLayout();
            this.labelControl1.Text = m_payWord + "款账户";
            this.labelControl3.Text = m_word + "单据";
            this.labelControl4.Text = "归还金额";
            this.labelControl5.Text = m_payWord + "款方式";
            this.labelControl12.Text = "已还金额";
            this.gridLookUpEdit收支项目.Visible = false;
            this.labelControl10.Visible = false;
            this.dateEdit预还日期.Visible = false;
            this.calcEdit尚欠金额.Enabled = false;
            this.calcEdit已收金额.Enabled = false;
            // 
            // gridLookUpEdit相关单据
            // 
            this.gridLookUpEdit相关单据.Location = new System.Drawing.Point(85, 50);
            this.gridLookUpEdit相关单据.Name = "gridLookUpEdit相关单据";
            this.gridLookUpEdit相关单据.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit相关单据.Size = new System.Drawing.Size(150, 21);
            this.gridLookUpEdit相关单据.TabIndex = 5;
            this.gridLookUpEdit相关单据.EditValueChanged += new System.EventHandler(this.gridLookUpEdit相关单据_EditValueChanged);
            this.calcEdit收支金额.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
            this.calcEdit收支金额.Properties.Appearance.Options.UseFont = true;
            this.calcEdit收支金额.Properties.DisplayFormat.FormatString = "c";
            this.calcEdit收支金额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit账户余额.Properties.DisplayFormat.FormatString = "c";
            this.calcEdit账户余额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit尚欠金额.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.calcEdit尚欠金额.Properties.Appearance.Options.UseForeColor = true;
            this.calcEdit尚欠金额.Properties.DisplayFormat.FormatString = "c";
            this.calcEdit尚欠金额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit已收金额.Properties.DisplayFormat.FormatString = "c";
            this.calcEdit已收金额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 359);
            this.Controls.Add(this.gridLookUpEdit相关单据);
            this.LookAndFeel.SkinName = @"DevExpress Style";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = this.GetType().Name;
            this.Text = m_word + "归还";
            this.Load += new System.EventHandler(this.dlgBorrowIn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit相关单据.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit相关单据;
    }
}
