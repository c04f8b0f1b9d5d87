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
    /// 收支记录 － 收入
    /// </summary>
    public class dlgInOutIn : dlgBorrowBsae
    {
        private const string SQL_INSERT = @"INSERT INTO t_Bill (日期, 账户, 收支项目, 支付方式, 经手人, {0}, 操作类型, 摘要)
                             VALUES (@日期, @账户, @收支项目, @支付方式, @经手人, @{0}, @操作类型, @摘要)";
        private const string SQL_UPDATE = @"UPDATE t_Bill SET 日期 = @日期, 账户 = @账户, 收支项目 = @收支项目, 支付方式 = @支付方式, 经手人 = @经手人, {0} = @{0}, 摘要 = @摘要 WHERE ID = @ID";
        private const string SQL_FUNDS = @"UPDATE t_Funds SET 账户余额 = 账户余额 {1} @{0} WHERE ID = @账户";

        /// <summary> 收入或支出：单据的金额栏，也是界面上的字样 </summary>
        private readonly string m_word;
        private readonly OperType m_operType;
        private readonly SubjectType m_subjectType;
        private readonly string m_sqlFundsAdd;
        private readonly string m_sqlFundsUndo;

        /// <summary>
        /// Income adds to the account balance when saved. When an edit undoes the old amount, it is
        /// subtracted.
        /// </summary>
        public dlgInOutIn()
            : this("收入", "+", "-", OperType.收入, SubjectType.收入项目)
        {
        }

        /// <summary> 收入、支出共用：金额栏及字样，记入、撤销时余额的加减号，操作类型，收支项目类别 </summary>
        protected dlgInOutIn(string word, string addSign, string undoSign, OperType operType, SubjectType subjectType)
        {
            m_word = word;
            m_operType = operType;
            m_subjectType = subjectType;
            // For income this gives 账户余额 = 账户余额 + @收入 WHERE ID = @账户.
            m_sqlFundsAdd = String.Format(SQL_FUNDS, word, addSign);
            m_sqlFundsUndo = String.Format(SQL_FUNDS, word, undoSign);
            InitializeComponent();
            this.EditCaption = "修改" + word;
            // This runs after InitializeComponent. Income and expense bills have no borrowing
            // fields.
            this.HideBorrowItems();
        }

        /// <summary> 基础类构造函数 </summary>
        protected override void BaseLoadInit()
        {
            // Only items of m_subjectType are offered.
            DevGridLookUpEditListInstance.SubjectQuery(gridLookUpEdit收支项目, m_subjectType);
        }

        /// <summary> 增加记录：写单据，账户余额增加（支出为减少） </summary>
        protected override bool Add()
        {
            if (!CheckInput())
            {
                return false;
            }

            var info = GetInfo();
            // Both statements must touch a row, or nothing is saved.
            if (!ExecTrans((String.Format(SQL_INSERT, m_word), info), (m_sqlFundsAdd, info)))
            {
                PublicFunc.MsgError("插入" + m_word + "记录出错!!!");
                return false;
            }

            this.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary> 编辑记录：撤销原账户的原金额，再记入新账户 </summary>
        protected override bool Edit()
        {
            if (!CheckInput())
            {
                return false;
            }

            var info = GetInfo();
            // The old account and amount come from m_editInfo. Example for income: old 500 into A,
            // new 300 into B. A drops by 500 and B rises by 300; if the account is unchanged, it
            // ends 200 lower.
            if (!ExecTrans((String.Format(SQL_UPDATE, m_word), info), (m_sqlFundsUndo, m_editInfo), (m_sqlFundsAdd, info)))
            {
                PublicFunc.MsgError("修改" + m_word + "记录出错!!!");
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
                info.ID = m_editInfo.ID;
            }
            info.摘要 = this.memoEdit摘要.Text.Trim();
            info.账户ID = (Int64)this.gridLookUpEdit交易账户.EditValue;
            info.收支项目ID = (Int64)this.gridLookUpEdit收支项目.EditValue;
            info.支付方式ID = (Int64)this.gridLookUpEdit支付方式.EditValue;
            info.经手人ID = (Int64)this.gridLookUpEdit操作人员.EditValue;
            info.日期 = (DateTime)this.dateEdit日期.EditValue;
            // The column filled here must be the one m_word names, since the SQL binds the
            // parameter of that name.
            if (m_operType == OperType.收入)
            {
                info.收入 = Convert.ToDouble(this.calcEdit收支金额.Value);
            }
            else
            {
                info.支出 = Convert.ToDouble(this.calcEdit收支金额.Value);
            }
            info.操作类型 = m_operType;
            return info;
        }

        private bool CheckInput()
        {
            // 简单的合法性检查
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit交易账户, m_word + "账户不能为空!!!"))
            {
                return false;
            }
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit收支项目, m_word + "项目不能为空!!!"))
            {
                return false;
            }
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit支付方式, m_word + "方式不能为空!!!"))
            {
                return false;
            }
            if (DevFunc.GridLookUpEditMsgEmpty(this.gridLookUpEdit操作人员, "经手人不能为空!!!"))
            {
                return false;
            }
            if (0 == this.calcEdit收支金额.Value)
            {
                DevFunc.TextEditMsgError(this.calcEdit收支金额, m_word + "金额不能为零!!!");
                return false;
            }

            (this.gridLookUpEdit操作人员.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            (this.gridLookUpEdit支付方式.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            (this.gridLookUpEdit交易账户.Tag as DevGridLookUpEditList).SaveNewData(); // 保存新项目
            return true;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.labelControl1.Text = m_word + "账户";
            this.labelControl3.Text = m_word + "项目";
            this.labelControl4.Text = m_word + "金额";
            this.labelControl5.Text = m_word + "方式";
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
            this.LookAndFeel.SkinName = @"DevExpress Style";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = this.GetType().Name;
            this.Text = m_word;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
