using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using Xunit;

namespace HomeFinancing.Tests
{
    /// <summary>
    /// The bill history window (dlgHistoryDetail) on a fresh database, driven through its own controls.
    /// </summary>
    public class HistoryTests : IDisposable
    {
        private readonly long cash, bank;
        private readonly dlgHistoryDetail window;

        public HistoryTests()
        {
            TestDb.Open();
            // The operator logged in answers the password check with "right".
            DataMgr.操作员 = "admin";
            DataMgr.Instance.ExecuteNonQuery("UPDATE T_Operator SET Password = @p0 WHERE Name = @p1", "right", "admin");
            // Main.Instance is static. Only the first test in the process builds the main window,
            // and later tests reuse it.
            if (Main.Instance == null)
                new Main();
            // The starting balances of 1000 and 5000 are the base for every balance asserted
            // below.
            cash = DataCRUD.SaveAccount(new AccountInfo { 账户名称 = "Cash", 账户余额 = 1000 });
            bank = DataCRUD.SaveAccount(new AccountInfo { 账户名称 = "Bank", 账户余额 = 5000 });
            window = new dlgHistoryDetail();
        }

        public void Dispose()
        {
            window.Dispose();
        }

        /// <summary>A bill as the entry dialogs write it: the row, and its amount on the account's balance.</summary>
        private static long Bill(string date, long account, double income, double spending, OperType type, string memo)
        {
            // The values are formatted into the SQL text, so the dates and memos passed here
            // contain no quote.
            long id = (long)DataMgr.Instance.ExecuteScale(string.Format(
                "INSERT INTO t_Bill (日期, 账户, 收入, 支出, 操作类型, 摘要) VALUES ('{0}', {1}, {2}, {3}, {4}, '{5}')",
                date, account, income, spending, (long)type, memo));
            // The balance moves by income minus spending. Spending 30 from Cash leaves 1000 - 30 =
            // 970.
            DataMgr.Instance.ExecuteNonQuery(string.Format("UPDATE t_Funds SET 账户余额 = 账户余额 + {0} WHERE ID = {1}", income - spending, account));
            return id;
        }

        private T Field<T>(string name)
        {
            // This reads the window's private designer fields by name. If a field is renamed, the
            // test fails here with a null reference.
            return (T)typeof(dlgHistoryDetail).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        private GridView View { get { return Field<GridView>("gridView1"); } }

        private string[] Memos()
        {
            return Enumerable.Range(0, View.RowCount).Select(i => (string)View.GetDataRow(i)["Description"]).ToArray();
        }

        private static double Balance(long account)
        {
            return DataCRUD.GetAccountInfo(account).账户余额;
        }

        private void ShowRange(string from, string to)
        {
            window.Show();
            Field<DateEdit>("dateEditTo").EditValue = DateTime.Parse(to);
            Field<DateEdit>("dateEditFrom").EditValue = DateTime.Parse(from);
        }

        private void SelectRows(params int[] handles)
        {
            GridControl grid = Field<GridControl>("gridControl1");
            // Selection is set on the private DataGridView inside the GridControl. The handles are
            // its row indexes in list order.
            DataGridView rows = (DataGridView)typeof(GridControl).GetField("grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
            // The selection is cleared first, so only the rows given here end up selected.
            rows.ClearSelection();
            foreach (int handle in handles)
                rows.Rows[handle].Selected = true;
        }

        private string Footer(string fieldName)
        {
            var column = View.Columns.Single(c => c.FieldName == fieldName);
            // The footer text comes from GridView's non-public SummaryText, taken for the column
            // with the matching FieldName.
            return (string)typeof(GridView).GetMethod("SummaryText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(View, new object[] { column });
        }

        /// <summary>Answers message boxes with answer and the password check that a change asks for.</summary>
        private static Dialogs Answer(DialogResult answer)
        {
            // The password form is filled with "right", the password the constructor stored for
            // admin.
            return new Dialogs(answer, form =>
            {
                form.Controls.Find("txtPassword", true)[0].Text = "right";
                form.DialogResult = DialogResult.OK;
            });
        }

        private void Click(string menuItem)
        {
            // The click runs its handler synchronously. Any window it opens must be answered by a
            // Dialogs created before the click.
            Field<ToolStripMenuItem>(menuItem).PerformClick();
        }

        [Fact]
        public void List_ShowsTheChosenRangeInEntryOrderWithTotals_AndRefreshReloads()
        {
            Bill("2026-03-20", cash, 0, 30, OperType.支出, "late");
            Bill("2026-02-27", cash, 0, 99, OperType.支出, "before");
            Bill("2026-03-01", bank, 200, 0, OperType.收入, "first day");
            Bill("2026-03-31", cash, 0, 12.5, OperType.支出, "last day");

            window.Show();
            // With no range chosen, all four bills are listed in entry order rather than date
            // order: "late" (03-20) comes first.
            Assert.Equal(new[] { "late", "before", "first day", "last day" }, Memos());

            ShowRange("2026-03-01", "2026-03-31");
            // Both bounds are inclusive. The bills dated 03-01 and 03-31 stay, and the one dated
            // 02-27 drops out.
            Assert.Equal(new[] { "late", "first day", "last day" }, Memos());
            Assert.True(View.OptionsView.ShowFooter);
            // The Date footer counts the rows: 3.
            Assert.Equal("3", Footer("Date"));
            Assert.Equal("200.00", Footer("DepositAmount"));
            // Spending totals 30 + 12.5 = 42.50, shown with two decimals.
            Assert.Equal("42.50", Footer("PaymentAmount"));
            Assert.Equal("Cash", View.GetDataRow(0)["AccountName"]);
            Assert.Equal("支出", View.GetDataRow(0)["Type"]);

            Bill("2026-03-15", bank, 0, 1, OperType.支出, "new");
            // A bill written straight to the table does not appear until Refresh. It then follows
            // "last day", because the list keeps entry order.
            Assert.Equal(3, View.RowCount);
            Click("ToolStripMenuItemRefresh");
            Assert.Equal(new[] { "late", "first day", "last day", "new" }, Memos());
        }

        [Fact]
        public void Delete_RemovesTheSelectedBillsAndRestoresEachAccountsBalance()
        {
            Bill("2026-03-02", cash, 0, 30, OperType.支出, "lunch");
            Bill("2026-03-03", bank, 200, 0, OperType.收入, "pay");
            Bill("2026-03-04", cash, 0, 5, OperType.支出, "bus");
            // Cash stands at 1000 - 30 - 5 = 965.
            Assert.Equal(970 - 5, Balance(cash));
            Assert.Equal(5200, Balance(bank));
            ShowRange("2026-03-01", "2026-03-31");

            // Rows 0 and 1 are "lunch" on Cash and "pay" on Bank, so the delete touches two
            // accounts.
            SelectRows(0, 1);
            using (var dialogs = Answer(DialogResult.Yes))
                Click("deleteToolStripMenuItem");
            Click("ToolStripMenuItemRefresh");

            Assert.Equal(new[] { "bus" }, Memos());
            // Deleting "lunch" gives its 30 back (965 + 30 = 995), and Bank loses the 200 it took
            // in.
            Assert.Equal(1000 - 5, Balance(cash));
            Assert.Equal(5000, Balance(bank));
            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM t_Bill"));
        }

        [Fact]
        public void Delete_OfARepaymentAlsoTakesItBackFromTheLoan()
        {
            long loan = Bill("2026-03-01", bank, 100, 0, OperType.借入, "loan");
            // The loan is set to 60 owing and 40 repaid, matching the state after the repayment
            // below.
            DataMgr.Instance.ExecuteNonQuery("UPDATE t_Bill SET 欠款 = 60, 已还 = 40 WHERE ID = " + loan);
            long repay = Bill("2026-03-05", bank, 0, 40, OperType.借入归还, "repay");
            // This links the repayment to its loan. That link is what lets the delete reach the
            // loan.
            DataMgr.Instance.ExecuteNonQuery("UPDATE t_Bill SET 相关单据ID = " + loan + " WHERE ID = " + repay);
            ShowRange("2026-03-01", "2026-03-31");

            SelectRows(1);
            using (var dialogs = Answer(DialogResult.Yes))
                Click("deleteToolStripMenuItem");
            Click("ToolStripMenuItemRefresh");

            Assert.Equal(new[] { "loan" }, Memos());
            // Bank was 5000 + 100 - 40 = 5060. Removing the repayment returns the 40, giving 5100.
            Assert.Equal(5100, Balance(bank));
            Assert.Equal(100.0, TestDb.Scalar("SELECT 欠款 FROM t_Bill WHERE ID = " + loan));
            // The loan goes back to 60 + 40 = 100 owing and 40 - 40 = 0 repaid.
            Assert.Equal(0.0, TestDb.Scalar("SELECT 已还 FROM t_Bill WHERE ID = " + loan));
        }

        [Fact]
        public void Delete_WhenOneBillFailsDeletesNoneAndKeepsTheBalances()
        {
            Bill("2026-03-02", cash, 0, 30, OperType.支出, "lunch");
            long gone = Bill("2026-03-03", bank, 200, 0, OperType.收入, "pay");
            ShowRange("2026-03-01", "2026-03-31");
            // The row is removed after the list was loaded, so deleting the listed "pay" bill
            // cannot succeed.
            DataMgr.Instance.ExecuteNonQuery("DELETE FROM t_Bill WHERE ID = " + gone);

            SelectRows(0, 1);
            using (var dialogs = Answer(DialogResult.Yes))
            {
                Click("deleteToolStripMenuItem");
                // Two message boxes appear: the delete question and one more.
                Assert.Equal(2, dialogs.Messages.Count);
            }

            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM t_Bill"));
            Assert.Equal(970, Balance(cash));
            // Both balances stay as they were, including Bank's 5200, even though its bill row is
            // already gone.
            Assert.Equal(5200, Balance(bank));
        }

        [Fact]
        public void Delete_AnsweredNoDeletesNothing()
        {
            Bill("2026-03-02", cash, 0, 30, OperType.支出, "lunch");
            ShowRange("2026-03-01", "2026-03-31");
            // No answer is given for the password form here, so any such form would be cancelled.
            using (var dialogs = new Dialogs(DialogResult.No))
                Click("deleteToolStripMenuItem");
            Assert.Equal(new[] { "lunch" }, Memos());
            Assert.Equal(970, Balance(cash));
        }

        private long payType, person;

        /// <summary>What an entry dialog asks for besides its own editors.</summary>
        private void LookupRows()
        {
            // The entry dialogs need a pay type and a person to choose from.
            payType = (long)TestDb.Scalar("INSERT INTO T_PayType (Name) VALUES ('现金')");
            person = (long)TestDb.Scalar("INSERT INTO T_Person (Name) VALUES ('张三')");
        }

        /// <summary>Answers the entry dialog that the window opens: fills it and saves through its own Exec.</summary>
        private static Dialogs Entry<T>(Action<Form> fill) where T : Form
        {
            return new Dialogs(DialogResult.OK, form =>
            {
                Assert.IsType<T>(form);
                fill(form);
                Assert.True(((HomeFinancing.Temp.dlgBaseAddEdit)form).Exec());
            });
        }

        private static void Set(Form form, string name, object value)
        {
            ((BaseEdit)form.Controls.Find(name, true)[0]).EditValue = value;
        }

        [Fact]
        public void Modify_ARepaymentOpensItsDialogAndTheListShowsTheChange()
        {
            LookupRows();
            long loan = Bill("2026-03-01", bank, 100, 0, OperType.借入, "loan");
            DataMgr.Instance.ExecuteNonQuery("UPDATE t_Bill SET 欠款 = 60, 已还 = 40, 相关人员 = 'Bob' WHERE ID = " + loan);
            long repay = Bill("2026-03-05", bank, 0, 40, OperType.借入归还, "repay");
            DataMgr.Instance.ExecuteNonQuery(string.Format("UPDATE t_Bill SET 相关单据ID = {0}, 支付方式 = {1}, 经手人 = {2}, 相关人员 = 'Bob' WHERE ID = {3}", loan, payType, person, repay));
            ShowRange("2026-03-01", "2026-03-31");

            // Modify acts on the focused row. Row 1 is the repayment.
            View.FocusedRowHandle = 1;
            using (Entry<HomeFinancing.RecPay.dlgBorrowIn>(form =>
            {
                Set(form, "calcEdit收支金额", 50m);
                form.Controls.Find("memoEdit摘要", true)[0].Text = "repay more";
            }))
                Click("ToolStripMenuItemChangeRow");

            Assert.Equal(new[] { "loan", "repay more" }, Memos());
            Assert.Equal(50.0, View.GetDataRow(1)["PaymentAmount"]);
            // The new amount replaces the old one: 5000 + 100 - 50 = 5050.
            Assert.Equal(5050, Balance(bank));
        }

        [Fact]
        public void NewEntry_FromTheWindowsButtonOpensTheDialogAndTheListShowsTheBill()
        {
            LookupRows();
            // The range covers the current month up to today, so it starts empty and can show the
            // new transfer.
            ShowRange(DateTime.Today.ToString("yyyy-MM-01"), DateTime.Today.ToString("yyyy-MM-dd"));
            Assert.Equal(0, View.RowCount);
            using (Entry<HomeFinancing.RecPay.dlgTrans>(form =>
            {
                Set(form, "gridLookUpEdit交易账户", cash);
                Set(form, "gridLookUpEdit转入账户", bank);
                Set(form, "gridLookUpEdit支付方式", payType);
                Set(form, "gridLookUpEdit操作人员", person);
                Set(form, "calcEdit收支金额", 300m);
                form.Controls.Find("memoEdit摘要", true)[0].Text = "to bank";
            }))
                Field<SimpleButton>("btnTransAdd").PerformClick();

            // A transfer shows as two bills with the same memo. Cash goes 1000 - 300 = 700 and
            // Bank goes 5000 + 300 = 5300.
            Assert.Equal(new[] { "to bank", "to bank" }, Memos());
            Assert.Equal(700, Balance(cash));
            Assert.Equal(5300, Balance(bank));
        }

        [Fact]
        public void Query_ReplacesTheListWithTheMatchingBills()
        {
            Bill(DateTime.Today.ToString("yyyy-MM-dd"), cash, 0, 30, OperType.支出, "lunch at noon");
            Bill(DateTime.Today.ToString("yyyy-MM-dd"), bank, 200, 0, OperType.收入, "lunch money");
            Bill(DateTime.Today.ToString("yyyy-MM-dd"), cash, 0, 8, OperType.支出, "bus");
            window.Show();
            Assert.Equal(3, View.RowCount);

            using (var dialogs = new Dialogs(DialogResult.OK, form =>
            {
                ComboBoxEdit type = (ComboBoxEdit)form.Controls["comboBoxEditType"];
                // Both filters must match. "lunch money" is income, so only "lunch at noon"
                // remains.
                type.SelectedItem = type.Properties.Items.Cast<ZalneNex.ItemKeyValue<long, string>>().Single(i => i.Key == (long)OperType.支出);
                form.Controls["textEdit摘要"].Text = "lunch";
                ((SimpleButton)form.Controls["btnOK"]).PerformClick();
            }))
                Field<SimpleButton>("btn查询交易记录").PerformClick();

            Assert.Equal(new[] { "lunch at noon" }, Memos());
        }

        [Fact]
        public void Export_WritesTheListedBillsToTheChosenFile()
        {
            Bill("2026-03-02", cash, 0, 30, OperType.支出, "lunch");
            Bill("2026-03-03", bank, 200, 0, OperType.收入, "pay");
            window.Show();
            string file = TestDb.NewFile(".csv");
            using (var dialogs = new Dialogs(DialogResult.OK, form =>
            {
                Control[] all = Descendants(form).ToArray();
                // The file-name box is the combo whose text ends in ".csv" and has no wildcard.
                // This skips the filter box.
                all.OfType<ComboBox>().First(c => c.Text.EndsWith(".csv") && !c.Text.Contains("*")).Text = file;
                all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            }))
                Click("ToolStripMenuItemExportRecordDataGridView");

            string[] lines = System.IO.File.ReadAllLines(file);
            // The file holds a header line and then one line per listed bill.
            Assert.Equal(3, lines.Length);
            Assert.Contains("摘要信息", lines[0]);
            Assert.Contains("lunch", lines[1]);
            Assert.Contains("pay", lines[2]);
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            // The walk is depth-first, with each parent yielded before its children.
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control c in Descendants(child))
                    yield return c;
            }
        }
    }
}
