using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HomeFinancing.Data;
using HomeFinancing.SysManage;
using Microsoft.Win32;
using ZalneNex.Crack;
using Xunit;

namespace HomeFinancing.Tests
{
    public class SystemWindowsTests
    {
        private readonly string m_db;

        public SystemWindowsTests()
        {
            // Each test gets a fresh database; m_db keeps its path.
            m_db = TestDb.Open();
        }

        private static Control Ctl(Form f, string name)
        {
            return f.Controls.Find(name, true).Single();
        }

        private static void Click(Form f, string name)
        {
            ((IButtonControl)Ctl(f, name)).PerformClick();
        }

        private static long Count(string table)
        {
            return Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM " + table));
        }

        private static void AddBill(double amount)
        {
            // Account 1 with 操作类型 1 and the amount in the income column.
            TestDb.Scalar("INSERT INTO t_Bill (日期, 账户, 收入, 操作类型) VALUES ('2026-01-01', 1, " + amount + ", 1)");
        }

        [Fact]
        public void LoadDb_OpensAnotherDatabaseAndShowsItsAccounts()
        {
            // TestDb.Open moves to the new file. Reopening m_db makes the dialog start from it,
            // and the empty count shows the row went only into the other file.
            string other = TestDb.Open();
            TestDb.Scalar("INSERT INTO t_Funds (账户名称) VALUES ('Other bank')");
            DataMgr.Instance.Open(m_db);
            Assert.Equal(0, Count("t_Funds"));

            using (var f = new dlgLoadDb())
            {
                f.Show();
                Assert.Equal(m_db, Ctl(f, "textEdit文件").Text);
                Ctl(f, "textEdit文件").Text = other;
                Click(f, "btnOK");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(other, DataMgr.Instance.FileName);
            Assert.Equal(other, SysCfg.m_strDbFile);
            Assert.Equal("Other bank", TestDb.Scalar("SELECT 账户名称 FROM t_Funds"));
        }

        [Fact]
        public void LoadDb_AFileThatIsNotADatabaseIsReportedAndTheOneInUseStays()
        {
            string text = TestDb.NewFile(".txt");
            File.WriteAllText(text, "not a database, only some text to fill the first page of the file");
            // Set to a known value so the check below can show it did not move.
            SysCfg.m_strDbFile = m_db;
            using (var d = new Dialogs(DialogResult.OK))
            using (var f = new dlgLoadDb())
            {
                f.Show();
                Ctl(f, "textEdit文件").Text = text;
                Click(f, "btnOK");
                // Exactly one message reports the bad file.
                Assert.Single(d.Messages);
            }
            Assert.Equal(m_db, DataMgr.Instance.FileName);
            Assert.Equal(m_db, SysCfg.m_strDbFile);
            Assert.Equal(0L, Count("t_Bill"));
        }

        [Fact]
        public void Backup_CopiesTheDatabaseWithItsBills()
        {
            string bak = TestDb.NewFile(".bak");
            AddBill(10);
            using (var d = new Dialogs(DialogResult.OK))
            using (var f = new dlgBackup())
            {
                f.Show();
                Ctl(f, "textEdit备份文件").Text = bak;
                Click(f, "btnBackup");
                Assert.Single(d.Messages);
            }
            // The backup opens as a database and holds the bill written before it.
            DataMgr.Instance.Open(bak);
            Assert.Equal(10.0, TestDb.Scalar("SELECT 收入 FROM t_Bill"));
        }

        [Fact]
        public void Config_SavedSettingIsFoundAfterReload()
        {
            // SysCfg is static and shared by all tests, so its file and values are restored in
            // finally.
            string cfg = SysCfg.CfgFile, db = SysCfg.m_strDbFile;
            SysCfg.CfgFile = TestDb.NewFile(".ini");
            SysCfg.m_bUseHourAlarm = false;
            try
            {
                using (var f = new dlgConfig())
                {
                    f.Show();
                    Assert.False(((CheckBox)Ctl(f, "checkEdit整点报时")).Checked);
                    ((CheckBox)Ctl(f, "checkEdit整点报时")).Checked = true;
                    Ctl(f, "textEdit数据库").Text = "/tmp/family.db";
                    Click(f, "btnOK");
                }
                // Resetting the values in memory means only Load can bring them back from the
                // file.
                SysCfg.m_bUseHourAlarm = false;
                SysCfg.m_strDbFile = "";
                SysCfg.Load();
                Assert.True(SysCfg.m_bUseHourAlarm);
                Assert.Equal("/tmp/family.db", SysCfg.m_strDbFile);
            }
            finally
            {
                SysCfg.CfgFile = cfg;
                SysCfg.m_strDbFile = db;
                SysCfg.m_bUseHourAlarm = false;
            }
        }

        /// <summary>
        /// True when the login dialog accepts; any message box is answered OK.
        /// </summary>
        private static bool Login(string name, string password)
        {
            using (var d = new Dialogs(DialogResult.OK))
            using (var f = new dlgLogin())
            {
                f.Show();
                ((ComboBox)Ctl(f, "cmbOperator")).SelectedItem = name;
                Ctl(f, "txtPassword").Text = password;
                Click(f, "btnOK");
                return f.DialogResult == DialogResult.OK;
            }
        }

        [Fact]
        public void Password_WrongOldOneIsRefusedAndTheNewOneIsAskedAtTheNextLogin()
        {
            // admin starts with an empty password, as the first Login shows.
            DataMgr.操作员 = "admin";
            using (var d = new Dialogs(DialogResult.OK))
            using (var f = new dlgPassword())
            {
                f.Show();
                Ctl(f, "textEdit原口令").Text = "wrong";
                Ctl(f, "textEdit新口令").Text = "s3cret";
                Ctl(f, "textEdit确认口令").Text = "s3cret";
                Click(f, "btnOK");
                Assert.Contains("原口令不正确", d.Messages.Single());
                Assert.True(Login("admin", ""));

                Ctl(f, "textEdit原口令").Text = "";
                Ctl(f, "textEdit确认口令").Text = "other";
                Click(f, "btnOK");
                // A mismatched confirmation adds no message box; the count stays at one and the
                // password is unchanged.
                Assert.Single(d.Messages);
                Assert.True(Login("admin", ""));

                Ctl(f, "textEdit确认口令").Text = "s3cret";
                Click(f, "btnOK");
                Assert.Equal(2, d.Messages.Count);
                // The successful change shows a second message and closes the dialog.
                Assert.True(f.IsDisposed);
            }
            // After the change the empty password is refused.
            Assert.False(Login("admin", ""));
            Assert.True(Login("admin", "s3cret"));
        }

        [Fact]
        public void DataCheck_ReportsASoundDatabaseAsSound()
        {
            using (var f = new dlgDataCheck())
            {
                f.Show();
                Click(f, "btnCheck");
                Assert.Contains("数据库完好", Ctl(f, "memoEdit结果").Text);
            }
        }

        [Fact]
        public void Init_EmptiesTheBillsAndResetsTheBalances()
        {
            // Both balances differ from their opening amounts: 130 against 100, −7 against 5.
            TestDb.Scalar("INSERT INTO t_Funds (账户名称, 初始金额, 账户余额) VALUES ('Cash', 100, 130), ('Bank', 5, -7)");
            AddBill(30);
            // Answering No keeps every bill.
            using (var d = new Dialogs(DialogResult.No))
            using (var f = new dlgInit())
            {
                f.Show();
                Click(f, "btnOK");
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(1L, Count("t_Bill"));

            using (var d = new Dialogs(DialogResult.Yes))
            using (var f = new dlgInit())
            {
                f.Show();
                Click(f, "btnOK");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(0L, Count("t_Bill"));
            // Every balance is back at its opening amount: Cash 100, Bank 5.
            Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM t_Funds WHERE 账户余额 <> 初始金额")));
        }

        [Fact]
        public void Reg_AWrongSerialIsRefusedAndTheTrialGoesOn()
        {
            RegServer rs = new RegServer();
            // The key is cleared before and after, so the test starts unregistered and leaves
            // nothing behind; false means no error if the key is absent.
            Registry.CurrentUser.DeleteSubKeyTree(rs.REG_SEC, false);
            try
            {
                using (var d = new Dialogs(DialogResult.OK))
                using (var f = new dlgReg())
                {
                    f.Show();
                    Ctl(f, "textEdit用户名").Text = "Zhang San";
                    Ctl(f, "textEdit注册码").Text = "0123456789ABCDEF";
                    Click(f, "btnOK");
                    Assert.NotEqual(DialogResult.OK, f.DialogResult);
                    Assert.Contains("注册码不正确", d.Messages.Single());
                }
                Assert.False(new RegServer().IsReg());
                Assert.True(CrackHandler.Instance.CheckFile());
                using (var f = new dlgAbout())
                {
                    f.Show();
                    // The About box shows the days CanUseDays returns.
                    Assert.Equal(string.Format("未注册，试用期还剩 {0} 天", new RegServer().CanUseDays()), Ctl(f, "labelControl注册").Text);
                }
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(rs.REG_SEC, false);
            }
        }
    }
}
