using System;
using System.Data;
using System.Data.SQLite;
using System.Reflection;
using System.Windows.Forms;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using HomeFinancing.Temp;
using HomeFinancing.TempInstance;

namespace HomeFinancing.RecPay
{
    /// <summary>
    /// 单据录入窗体的基类：交易账户、收支项目、支付方式、经手人、金额、日期、外部人员、摘要
    /// </summary>
    public partial class dlgBorrowBsae : dlgBaseAddEdit
    {
        /// <summary> 修改的单据（EditID） </summary>
        protected BillInfo m_editInfo;

        /// <summary> 复制的单据（CopyID） </summary>
        protected BillInfo m_copyInfo;

        public dlgBorrowBsae()
        {
            InitializeComponent();
        }

        /// <summary> 派生类在此加载收支项目 </summary>
        protected virtual void BaseLoadInit()
        {
        }

        /// <summary> 窗体加载：读单据、填下拉列表，修改或复制时填界面 </summary>
        private void dlgBorrowBsae_Load(object sender, EventArgs e)
        {
            // Both bills are read before BaseLoadInit and the lookups, so later load code,
            // including dlgBorrowIn_Load, can use m_editInfo and m_copyInfo.
            if (m_bIsEdit)
            {
                m_editInfo = DataCRUD.GetBillInfo(m_nEditID);
            }
            if (m_bIsCopy)
            {
                m_copyInfo = DataCRUD.GetBillInfo(m_nCopyID);
            }

            // This runs before the shared lookups are filled and before any values are set below,
            // so a derived class can set up its own lists first.
            BaseLoadInit();
            DevGridLookUpEditListInstance.AccountQuery(gridLookUpEdit交易账户, true, true);
            DevGridLookUpEditListInstance.PayTypeQuery(gridLookUpEdit支付方式, true, true);
            DevGridLookUpEditListInstance.PersonQuery(gridLookUpEdit操作人员, true, true);
            foreach (DataRow dr in DataCRUD.GetOuterBorrowPerson().Rows)
            {
                // Blank names are skipped, so the drop-down lists only real entries.
                if (dr["相关人员"].ToString() != "")
                {
                    this.comboBoxEdit外部人员.Properties.Items.Add(dr["相关人员"].ToString());
                }
            }

            // These are the defaults for a new bill. They are replaced below when a bill is edited
            // or copied.
            this.dateEdit日期.EditValue = DateTime.Now;
            this.dateEdit预还日期.EditValue = DateTime.Now;

            // Edit takes precedence over copy. With neither, or when no bill was found, the
            // defaults stay.
            BillInfo info = m_bIsEdit ? m_editInfo : m_copyInfo;
            if (info == null)
            {
                return;
            }
            this.gridLookUpEdit交易账户.EditValue = LookUpValue(info.账户ID);
            this.gridLookUpEdit收支项目.EditValue = LookUpValue(info.收支项目ID);
            this.gridLookUpEdit支付方式.EditValue = LookUpValue(info.支付方式ID);
            this.gridLookUpEdit操作人员.EditValue = LookUpValue(info.经手人ID);
            // 单据只记收入或支出之一
            this.calcEdit收支金额.Value = (decimal)(info.收入 + info.支出);
            this.calcEdit尚欠金额.Value = (decimal)info.欠额;
            this.calcEdit已收金额.Value = (decimal)info.已还;
            this.dateEdit日期.EditValue = info.日期;
            this.dateEdit预还日期.EditValue = info.还款日期;
            this.comboBoxEdit外部人员.Text = info.相关人员;
            this.memoEdit摘要.Text = info.摘要;
        }

        /// <summary> 下拉列表的值：0 为未选 </summary>
        protected static object LookUpValue(long nID)
        {
            // An ID of 0 or below becomes null, which leaves the lookup empty. In BillParams it is
            // written as NULL.
            return nID > 0 ? (object)nID : null;
        }

        /// <summary> 显示所选账户的余额 </summary>
        private void gridLookUpEdit交易账户_EditValueChanged(object sender, EventArgs e)
        {
            AccountInfo info = null;
            // EditValue is a long only when an account is chosen. With no account chosen, the
            // balance shows 0.
            if (this.gridLookUpEdit交易账户.EditValue is long)
            {
                info = DataCRUD.GetAccountInfo((long)this.gridLookUpEdit交易账户.EditValue);
            }
            this.calcEdit账户余额.Value = info == null ? 0m : (decimal)info.账户余额;
        }

        /// <summary> 收支、转账不用借贷栏目 </summary>
        protected void HideBorrowItems()
        {
            foreach (Control ctrl in new Control[] { labelControl9, comboBoxEdit外部人员, labelControl10, dateEdit预还日期,
                labelControl11, calcEdit尚欠金额, labelControl12, calcEdit已收金额 })
            {
                ctrl.Visible = false;
            }
        }

        /// <summary> 单据各栏作为 SQL 参数，未选的下拉项为 NULL </summary>
        protected static SQLiteParameter[] BillParams(BillInfo info)
        {
            // The date is stored as yyyy-MM-dd text, so the time of day is dropped.
            return new SQLiteParameter[] {
                new SQLiteParameter("@ID", info.ID),
                new SQLiteParameter("@日期", info.日期.ToString(@"yyyy-MM-dd")),
                new SQLiteParameter("@账户", LookUpValue(info.账户ID) ?? DBNull.Value),
                new SQLiteParameter("@收支项目", LookUpValue(info.收支项目ID) ?? DBNull.Value),
                new SQLiteParameter("@支付方式", LookUpValue(info.支付方式ID) ?? DBNull.Value),
                new SQLiteParameter("@经手人", LookUpValue(info.经手人ID) ?? DBNull.Value),
                new SQLiteParameter("@收入", info.收入),
                new SQLiteParameter("@支出", info.支出),
                new SQLiteParameter("@相关账户ID", LookUpValue(info.相关账户ID) ?? DBNull.Value),
                new SQLiteParameter("@相关人员", info.相关人员),
                new SQLiteParameter("@相关单据ID", LookUpValue(info.相关单据ID) ?? DBNull.Value),
                new SQLiteParameter("@摘要", info.摘要),
                new SQLiteParameter("@操作类型", info.操作类型ID) };
        }

        /// <summary>
        /// 在一个事务中依次执行各句，参数取自各句的单据；任一句未影响记录或出错即回滚
        /// </summary>
        protected static bool ExecTrans(params (string sql, BillInfo info)[] steps)
        {
            // With no steps nothing runs, and the empty transaction commits with true.
            bool bRet = true;
            string sSql = "";
            try
            {
                // 开启事务
                DataMgr.Instance.BeginTrans();
                foreach (var step in steps)
                {
                    // This is kept so the error report names the statement that threw.
                    sSql = step.sql;
                    // A statement that touches no row counts as a failure. For example, an account
                    // ID that matches no t_Funds row stops the chain, and everything already run
                    // is rolled back.
                    if (!(bRet = DataMgr.Instance.ExecuteNonQuery(step.sql, BillParams(step.info)) > 0))
                    {
                        break;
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
                // An exception also rolls back, so earlier statements never stay applied on their
                // own.
                DataMgr.Instance.Rollback();
                ZalneNex.PublicFunc.ShowExceptionErr(ex, MethodBase.GetCurrentMethod(), new string[] { sSql });
            }
            return bRet;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Exec();
        }
    }
}
