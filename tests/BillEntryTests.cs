using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HomeFinancing.Data;
using HomeFinancing.RecPay;
using HomeFinancing.SysManage;
using HomeFinancing.Temp;
using Microsoft.Win32;
using ZalneNex.Utility;
using Xunit;

namespace HomeFinancing.Tests
{
    /// <summary>
    /// Bill entry through each dialog's own Exec on a fresh database: the test opens the dialog, fills
    /// its editors and saves.
    /// </summary>
    public class BillEntryTests
    {
        internal long m_acct1, m_acct2, m_inSubject, m_outSubject, m_payType, m_person;
        private System.Collections.Generic.List<string> m_messages;

        public BillEntryTests()
        {
            TestDb.Open();
            // Starting balances of 100 and 1000. Every balance asserted below counts from these.
            m_acct1 = Insert("INSERT INTO t_Funds (账户名称, 账户余额) VALUES ('现金', 100)");
            m_acct2 = Insert("INSERT INTO t_Funds (账户名称, 账户余额) VALUES ('银行卡', 1000)");
            long inType = Insert("INSERT INTO T_SubjectType (Name, Type) VALUES ('职业收入', 0)");
            long outType = Insert("INSERT INTO T_SubjectType (Name, Type) VALUES ('日常支出', 1)");
            m_inSubject = Insert("INSERT INTO T_Subject (Name, TypeID) VALUES ('工资', " + inType + ")");
            m_outSubject = Insert("INSERT INTO T_Subject (Name, TypeID) VALUES ('餐饮', " + outType + ")");
            m_payType = Insert("INSERT INTO T_PayType (Name) VALUES ('现金')");
            m_person = Insert("INSERT INTO T_Person (Name) VALUES ('张三')");
        }

        private static long Insert(string sql)
        {
            // The cast needs TestDb.Scalar to give the new row's ID as a long for an INSERT.
            return (long)TestDb.Scalar(sql);
        }

        private static double Balance(long acct)
        {
            return (double)TestDb.Scalar("SELECT 账户余额 FROM t_Funds WHERE ID = " + acct);
        }

        private static long Count()
        {
            return (long)TestDb.Scalar("SELECT COUNT(*) FROM t_Bill");
        }

        internal static T Ctl<T>(Form dlg, string name) where T : Control
        {
            return (T)dlg.Controls.Find(name, true)[0];
        }

        internal static void Set(Form dlg, string name, object value)
        {
            Ctl<DevExpress.XtraEditors.BaseEdit>(dlg, name).EditValue = value;
        }

        /// <summary> The message DevFunc shows beside an editor. </summary>
        private static string ErrorAt(Form dlg, string name)
        {
            var provider = (ErrorProvider)typeof(ZalneNex.Dev.DevFunc).GetField("s_error", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return provider.GetError(Ctl<Control>(dlg, name));
        }

        /// <summary> Opens the dialog, fills the common editors, lets the test fill the rest, saves. </summary>
        internal bool Save(dlgBaseAddEdit dlg, long? acct, decimal amount, Action<Form> fill = null)
        {
            dlg.Show();
            Application.DoEvents();
            // A null account leaves the editor empty, for the refusal checks.
            Set(dlg, "gridLookUpEdit交易账户", acct);
            Set(dlg, "gridLookUpEdit支付方式", m_payType);
            Set(dlg, "gridLookUpEdit操作人员", m_person);
            Set(dlg, "calcEdit收支金额", amount);
            Set(dlg, "dateEdit日期", new DateTime(2026, 3, 5));
            // The quote in the memo checks that it is stored exactly as typed.
            Ctl<DevExpress.XtraEditors.MemoEdit>(dlg, "memoEdit摘要").Text = "memo 'x'";
            if (fill != null)
                fill(dlg);
            bool ok;
            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                ok = dlg.Exec();
                m_messages = dialogs.Messages;
            }
            // A save that succeeds sets DialogResult to OK. A refused one leaves it at None.
            Assert.Equal(ok ? DialogResult.OK : DialogResult.None, dlg.DialogResult);
            dlg.Hide();
            return ok;
        }

        /// <summary>
        /// Opening a bill for editing is done with a Main in place. One is built only when none
        /// exists.
        /// </summary>
        private static void EnsureMain()
        {
            if (Main.Instance == null)
                new Main();
        }

        [Fact]
        public void Income_StoredWithItsFieldsAndRaisesTheBalance()
        {
            Assert.True(Save(new dlgInOutIn(), m_acct1, 25.5m, d => Set(d, "gridLookUpEdit收支项目", m_inSubject)));
            var dt = DataMgr.Instance.ExecuteForTable("SELECT * FROM v_Bill");
            Assert.Equal(1, dt.Rows.Count);
            var r = dt.Rows[0];
            Assert.Equal(1L, r["操作类型ID"]);
            Assert.Equal(m_acct1, r["账户ID"]);
            Assert.Equal(m_inSubject, r["收支项目ID"]);
            Assert.Equal(m_payType, r["支付方式ID"]);
            Assert.Equal(m_person, r["经手人ID"]);
            Assert.Equal(25.5, r["收入"]);
            Assert.Equal(0.0, r["支出"]);
            Assert.Equal(new DateTime(2026, 3, 5), r["日期"]);
            Assert.Equal("memo 'x'", r["摘要"]);
            // 100 + 25.5 = 125.5.
            Assert.Equal(125.5, Balance(m_acct1));
        }

        [Fact]
        public void Entry_ZeroAmountNoAccountOrNoItemRefusedAtTheEditor()
        {
            var dlg = new dlgInOutIn();
            Assert.False(Save(dlg, m_acct1, 0m, d => Set(d, "gridLookUpEdit收支项目", m_inSubject)));
            Assert.Equal("收入金额不能为零!!!", ErrorAt(dlg, "calcEdit收支金额"));
            var dlgOut = new dlgInOutOut();
            Assert.False(Save(dlgOut, null, 10m, d => Set(d, "gridLookUpEdit收支项目", m_outSubject)));
            Assert.Equal("支出账户不能为空!!!", ErrorAt(dlgOut, "gridLookUpEdit交易账户"));
            foreach (dlgBaseAddEdit noItem in new dlgBaseAddEdit[] { new dlgBorrow(), new dlgLend() })
            {
                Assert.False(Save(noItem, m_acct1, 10m));
                Assert.Equal("收支项目不能为空!!!", ErrorAt(noItem, "gridLookUpEdit收支项目"));
            }
            // None of the refused saves wrote a bill or touched a balance.
            Assert.Equal(0L, Count());
            Assert.Equal(100.0, Balance(m_acct1));
        }

        [Fact]
        public void Transfer_MovesTheAmountAndEditingRevertsBothAccounts()
        {
            // 300 from account 2 (1000 → 700) to account 1 (100 → 400). This writes an outgoing
            // bill of type 4 and an incoming one of type 3, and each names the other as its
            // related bill.
            Assert.True(Save(new dlgTrans(), m_acct2, 300m, d => Set(d, "gridLookUpEdit转入账户", m_acct1)));
            Assert.Equal(700.0, Balance(m_acct2));
            Assert.Equal(400.0, Balance(m_acct1));
            var dt = DataMgr.Instance.ExecuteForTable("SELECT * FROM v_Bill ORDER BY ID");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(4L, dt.Rows[0]["操作类型ID"]);
            Assert.Equal(300.0, dt.Rows[0]["支出"]);
            Assert.Equal(3L, dt.Rows[1]["操作类型ID"]);
            Assert.Equal(300.0, dt.Rows[1]["收入"]);
            Assert.Equal(dt.Rows[1]["ID"], dt.Rows[0]["相关单据ID"]);
            Assert.Equal(dt.Rows[0]["ID"], dt.Rows[1]["相关单据ID"]);

            // Edit through the incoming bill: 50 from account 1 to account 2 instead.
            EnsureMain();
            // The old transfer is reverted first (account 1: 400 − 300 = 100, account 2: 700 + 300
            // = 1000). The new one then moves 50, giving 50 and 1050. The bill count stays 2.
            var dlg = new dlgTrans { EditID = (long)dt.Rows[1]["ID"] };
            Assert.True(Save(dlg, m_acct1, 50m, d => Set(d, "gridLookUpEdit转入账户", m_acct2)));
            Assert.Equal(50.0, Balance(m_acct1));
            Assert.Equal(1050.0, Balance(m_acct2));
            Assert.Equal(2L, Count());

            // Same account on both sides: refused, nothing changes.
            Assert.False(Save(new dlgTrans(), m_acct1, 10m, d => Set(d, "gridLookUpEdit转入账户", m_acct1)));
            Assert.Equal(2L, Count());
            Assert.Equal(50.0, Balance(m_acct1));
        }

        [Fact]
        public void Transfer_FailingHalfRollsBackTheWhole()
        {
            // The target account does not exist: its balance update touches no row.
            Assert.False(Save(new dlgTrans(), m_acct1, 10m, d => Set(d, "gridLookUpEdit转入账户", 999L)));
            Assert.Equal(0L, Count());
            Assert.Equal(100.0, Balance(m_acct1));
        }

        [Fact]
        public void Borrow_StoredAsType5_EditMovesBetweenAccounts_CopyStartsFromTheBill()
        {
            Action<Form> borrow = d =>
            {
                Set(d, "gridLookUpEdit收支项目", m_inSubject);
                Ctl<DevExpress.XtraEditors.ComboBoxEdit>(d, "comboBoxEdit外部人员").Text = "李四";
                Set(d, "calcEdit尚欠金额", 500m);
                Set(d, "dateEdit预还日期", new DateTime(2026, 6, 1));
            };
            // 100 + 500 = 600.
            Assert.True(Save(new dlgBorrow(), m_acct1, 500m, borrow));
            var r = DataMgr.Instance.ExecuteForTable("SELECT * FROM v_Bill").Rows[0];
            Assert.Equal(5L, r["操作类型ID"]);
            Assert.Equal(500.0, r["收入"]);
            Assert.Equal(500.0, r["欠额"]);
            Assert.Equal("李四", r["相关人员"]);
            Assert.Equal(600.0, Balance(m_acct1));
            long id = (long)r["ID"];

            // Editing: 200 on account 2 under another subject instead of 500 on account 1.
            long bonus = Insert("INSERT INTO T_Subject (Name, TypeID) SELECT '奖金', TypeID FROM T_Subject WHERE ID = " + m_inSubject);
            EnsureMain();
            var dlg = new dlgBorrow { EditID = id };
            dlg.Show();
            Application.DoEvents();
            Assert.Equal(500m, Ctl<DevExpress.XtraEditors.CalcEdit>(dlg, "calcEdit收支金额").Value);
            Assert.Equal("李四", Ctl<DevExpress.XtraEditors.ComboBoxEdit>(dlg, "comboBoxEdit外部人员").Text);
            Assert.True(Save(dlg, m_acct2, 200m, d => Set(d, "gridLookUpEdit收支项目", bonus)));
            // Reverting 500 on account 1 gives 600 − 500 = 100. Applying 200 on account 2 gives
            // 1000 + 200 = 1200.
            Assert.Equal(100.0, Balance(m_acct1));
            Assert.Equal(1200.0, Balance(m_acct2));
            Assert.Equal(200.0, TestDb.Scalar("SELECT 收入 FROM t_Bill WHERE ID = " + id));
            Assert.Equal(bonus, TestDb.Scalar("SELECT 收支项目 FROM t_Bill WHERE ID = " + id));

            // A copy opens with the stored bill's values and saves a new bill.
            var copy = new dlgBorrow { CopyID = id };
            copy.Show();
            Application.DoEvents();
            // The copy's list of outside persons holds only the one from the stored bill.
            Assert.Equal(new object[] { "李四" }, Ctl<DevExpress.XtraEditors.ComboBoxEdit>(copy, "comboBoxEdit外部人员").Properties.Items.Cast<object>());
            Assert.Equal(m_acct2, Ctl<DevExpress.XtraEditors.GridLookUpEdit>(copy, "gridLookUpEdit交易账户").EditValue);
            Assert.Equal(200m, Ctl<DevExpress.XtraEditors.CalcEdit>(copy, "calcEdit收支金额").Value);
            Assert.Equal("李四", Ctl<DevExpress.XtraEditors.ComboBoxEdit>(copy, "comboBoxEdit外部人员").Text);
            bool ok;
            using (new Dialogs(DialogResult.OK))
                ok = copy.Exec();
            Assert.True(ok);
            copy.Hide();
            Assert.Equal(2L, Count());
            // The copy adds another 200: 1200 + 200 = 1400.
            Assert.Equal(1400.0, Balance(m_acct2));
        }

        [Fact]
        public void Repayments_MoveTheBalanceAndLowerWhatIsOwed()
        {
            // Written straight to the table, so account 2's balance is not changed by these two
            // bills.
            long borrowed = Insert("INSERT INTO t_Bill (账户, 收入, 欠款, 相关人员, 操作类型) VALUES (" + m_acct2 + ", 800, 800, '李四', 5)");
            long lent = Insert("INSERT INTO t_Bill (账户, 支出, 欠款, 相关人员, 操作类型) VALUES (" + m_acct2 + ", 400, 400, '王五', 6)");

            // Paying back 300 of the borrowed 800 from account 1.
            Assert.True(Save(new dlgBorrowIn(), m_acct1, 300m, d => Set(d, "gridLookUpEdit相关单据", borrowed)));
            // 100 − 300 = −200. Still owed: 800 − 300 = 500, and 300 is recorded as repaid.
            Assert.Equal(-200.0, Balance(m_acct1));
            Assert.Equal(500.0, TestDb.Scalar("SELECT 欠款 FROM t_Bill WHERE ID = " + borrowed));
            Assert.Equal(300.0, TestDb.Scalar("SELECT 已还 FROM t_Bill WHERE ID = " + borrowed));
            var r = DataMgr.Instance.ExecuteForTable("SELECT * FROM v_Bill WHERE 操作类型ID = 8").Rows[0];
            Assert.Equal(borrowed, r["相关单据ID"]);
            Assert.Equal("李四", r["相关人员"]);
            Assert.Equal(300.0, r["支出"]);

            // 100 of the lent 400 comes back to account 1.
            var dlgLendIn = new dlgLendIn();
            Assert.True(Save(dlgLendIn, m_acct1, 100m, d => Set(d, "gridLookUpEdit相关单据", lent)));
            // −200 + 100 = −100. Still owed: 400 − 100 = 300.
            Assert.Equal(-100.0, Balance(m_acct1));
            Assert.Equal(300.0, TestDb.Scalar("SELECT 欠款 FROM t_Bill WHERE ID = " + lent));
            long lendIn = (long)TestDb.Scalar("SELECT ID FROM t_Bill WHERE 操作类型 = 7");
            Assert.Equal(7L, TestDb.Scalar("SELECT 操作类型 FROM t_Bill WHERE ID = " + lendIn));

            // Editing that repayment (as the bill history does) to 150: owed and balance follow.
            EnsureMain();
            var modify = new dlgLendIn();
            modify.SetModifyOper(lendIn);
            Assert.True(Save(modify, m_acct1, 150m, d => Assert.Equal(lent, Ctl<DevExpress.XtraEditors.GridLookUpEdit>(d, "gridLookUpEdit相关单据").EditValue)));
            // The old 100 is reverted and 150 applied: −200 + 150 = −50. Still owed: 400 − 150 =
            // 250, with 150 repaid.
            Assert.Equal(-50.0, Balance(m_acct1));
            Assert.Equal(250.0, TestDb.Scalar("SELECT 欠款 FROM t_Bill WHERE ID = " + lent));
            Assert.Equal(150.0, TestDb.Scalar("SELECT 已还 FROM t_Bill WHERE ID = " + lent));
        }

        [Fact]
        public void TrialOver_ExecWritesNothing()
        {
            RegServer rs = new RegServer();
            // The check below is only meaningful while the program is unregistered.
            Assert.False(rs.IsReg());
            string start = null, value = "";
            if (Regs.ReadItem(rs.REG_SEC, rs.KEY_DATE, ref value))
                start = value;
            try
            {
                // A start date 31 days back, which the test expects to end the trial so that Exec
                // refuses.
                Regs.WriteItem(rs.REG_SEC, rs.KEY_DATE, DateTime.Now.AddDays(-31).ToString("yyyy-MM-dd HH:mm:ss"));
                Assert.False(Save(new dlgInOutIn(), m_acct1, 25m, d => Set(d, "gridLookUpEdit收支项目", m_inSubject)));
                Assert.Equal(0L, Count());
                Assert.Equal(100.0, Balance(m_acct1));
            }
            finally
            {
                // Puts back the start date that was there before, or removes it if there was none.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(rs.REG_SEC))
                {
                    if (start == null)
                        key.DeleteValue(rs.KEY_DATE, false);
                    else
                        key.SetValue(rs.KEY_DATE, start);
                }
            }
        }
    }
}
