using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using HomeFinancing.RecPay;
using HomeFinancing.Report;
using HomeFinancing.Temp;
using Xunit;

namespace HomeFinancing.Tests
{
    /// <summary>
    /// Each report opened from its navigation link in the started program, over bills that the entry
    /// dialogs wrote (BillEntryTests' accounts 现金 100 and 银行卡 1000, subjects 工资 and 餐饮, person 张三).
    /// </summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Both the running program and the bill-entry helpers are held for the whole test; Dispose
        /// quits the program started here.
        /// </summary>
        private readonly Main m_main;
        private readonly BillEntryTests m_bills;

        public ReportTests()
        {
            string dbFile;
            m_main = MainTests.Start(out dbFile);
            m_bills = new BillEntryTests();
        }

        public void Dispose()
        {
            MainTests.Quit(m_main);
        }

        /// <summary>
        /// Saves through the entry dialog on the first account, then sets subject and date.
        /// Assert.True makes a refused save fail the test at the line that caused it.
        /// </summary>
        private void Bill(dlgBaseAddEdit dlg, decimal amount, DateTime date, long subject)
        {
            Assert.True(m_bills.Save(dlg, m_bills.m_acct1, amount, d =>
            {
                BillEntryTests.Set(d, "gridLookUpEdit收支项目", subject);
                BillEntryTests.Set(d, "dateEdit日期", date);
            }));
        }

        private void Income(decimal amount, DateTime date)
        {
            Bill(new dlgInOutIn(), amount, date, m_bills.m_inSubject);
        }

        /// <summary>Clicks the link twice: one window of the report stays open.</summary>
        private dlgReport Open(string caption)
        {
            // The link carries only a caption, which picks the report to open.
            var link = new NavBarItemLink(new NavBarItem { Caption = caption });
            // The second click must bring back the window the first one opened; Assert.Single
            // below fails if it opens another.
            m_main.Receive_LinkClicked(null, new NavBarLinkEventArgs(link));
            m_main.Receive_LinkClicked(null, new NavBarLinkEventArgs(link));
            // Lets the new MDI child finish showing before the children are counted.
            Application.DoEvents();
            return Assert.Single(m_main.MdiChildren.OfType<dlgReport>());
        }

        private static T Ctl<T>(dlgReport report, string name)
        {
            // Reads a private designer field by name. GetField gives null for a renamed field, so
            // this throws NullReferenceException rather than returning a default.
            return (T)typeof(dlgReport).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(report);
        }

        /// <summary>The rows shown, each as its visible columns' values joined by "|".</summary>
        private static string[] Rows(dlgReport report)
        {
            var view = Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(report, "gridView");
            var dt = (DataTable)Ctl<GridControl>(report, "gridControl").DataSource;
            // Rows come in the table's order, not the view's sort. DBNull turns into an empty
            // string, so a blank column shows as "||", as in "现金||0|100|30|170".
            return dt.Rows.Cast<DataRow>().Select(r => string.Join("|", view.Columns.Select(c => Convert.ToString(r[c.FieldName])))).ToArray();
        }

        private static void Range(dlgReport report, DateTime from, DateTime to)
        {
            Ctl<DevExpress.XtraEditors.DateEdit>(report, "dateEdit从").DateTime = from;
            Ctl<DevExpress.XtraEditors.DateEdit>(report, "dateEdit到").DateTime = to;
        }

        /// <summary>Double-clicks the row and returns the rows that the detail list showed.</summary>
        private static DataTable Detail(dlgReport report, int row)
        {
            // The handler uses the focused row, so it must be set before the double-click.
            Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(report, "gridView").FocusedRowHandle = row;
            DataTable shown = null;
            // The detail list is caught when it is shown, its grid's rows are kept, and it is
            // closed so the call returns.
            using (new Dialogs(DialogResult.OK, f =>
            {
                shown = (DataTable)((dlgDetailList)f).Controls.OfType<GridControl>().Single().DataSource;
                f.Close();
            }))
                typeof(dlgReport).GetMethod("gridView_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(report, new object[] { null, EventArgs.Empty });
            return shown;
        }

        private void Refresh()
        {
            MainTests.Field<ToolStripMenuItem>(m_main, "refreshMenuItem").PerformClick();
        }

        [Fact]
        public void AccountBalance_OpeningIncomeExpenseBalance_RefreshTakesANewBill()
        {
            Income(100m, new DateTime(2026, 3, 5));
            Bill(new dlgInOutOut(), 30m, new DateTime(2026, 3, 6), m_bills.m_outSubject);
            dlgReport report = Open("账户余额");
            // 现金 shows income 100, spending 30 and balance 170 (100 + 100 − 30). 银行卡 has no bills
            // and keeps 1000.
            Assert.Equal(new[] { "现金||0|100|30|170", "银行卡||0|0|0|1000" }, Rows(report));
            var view = Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(report, "gridView");
            Assert.Equal(new[] { "初始金额", "收入", "支出", "账户余额" }, view.Columns.Where(c => c.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum).Select(c => c.FieldName));
            Income(20m, new DateTime(2026, 3, 7));
            Refresh();
            // After the refresh the window holds 20 more income: 120 income and balance 190 (100 +
            // 120 − 30).
            Assert.Equal("现金||0|120|30|190", Rows(report)[0]);
            // Two incomes and one expense make three bills on 现金.
            Assert.Equal(3, Detail(report, 0).Rows.Count);
        }

        [Fact]
        public void CollectDate_IncomePerDayInTheRange_DetailListsTheDaysBills()
        {
            Income(100m, new DateTime(2026, 3, 5));
            Income(50m, new DateTime(2026, 3, 5));
            Income(30m, new DateTime(2026, 3, 6));
            Bill(new dlgInOutOut(), 40m, new DateTime(2026, 3, 5), m_bills.m_outSubject);
            dlgReport report = Open("收款统计");
            Assert.True(Ctl<DevExpress.XtraEditors.DateEdit>(report, "dateEdit从").Visible);
            Assert.False(Ctl<NumericUpDown>(report, "numericUpDown年份").Visible);
            Range(report, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
            // 5 March has two incomes, 100 + 50 = 150. The 40 expense on that day is not counted.
            Assert.Equal(new[] { "2026-03-05|2|150", "2026-03-06|1|30" }, Rows(report));
            DataTable detail = Detail(report, 0);
            Assert.Equal(new[] { 100.0, 50.0 }, detail.Rows.Cast<DataRow>().Select(r => (double)r["收入"]));
            // Moving the start to 6 March drops the row for 5 March.
            Range(report, new DateTime(2026, 3, 6), new DateTime(2026, 3, 31));
            Assert.Equal(new[] { "2026-03-06|1|30" }, Rows(report));
        }

        [Fact]
        public void CollectMonth_IncomePerMonthOfTheChosenYear()
        {
            Income(100m, new DateTime(2026, 3, 5));
            Income(30m, new DateTime(2026, 4, 1));
            Income(70m, new DateTime(2025, 3, 5));
            dlgReport report = Open("收款统计(年)");
            var year = Ctl<NumericUpDown>(report, "numericUpDown年份");
            year.Value = 2026;
            // The 2025 income stays out of 2026; changing the year reloads the rows.
            Assert.Equal(new[] { "2026-03|1|100", "2026-04|1|30" }, Rows(report));
            year.Value = 2025;
            Assert.Equal(new[] { "2025-03|1|70" }, Rows(report));
        }

        [Fact]
        public void SubjectTrend_ChosenSubjectsTotalsPerMonth()
        {
            Income(100m, new DateTime(2026, 3, 5));
            Income(50m, new DateTime(2026, 3, 20));
            Income(30m, new DateTime(2026, 5, 1));
            Bill(new dlgInOutOut(), 40m, new DateTime(2026, 3, 5), m_bills.m_outSubject);
            dlgReport report = Open("往来款分析");
            // Nothing is listed until a subject is chosen.
            Assert.Empty(Rows(report));
            Ctl<DevExpress.XtraEditors.GridLookUpEdit>(report, "gridLookUpEdit收支项目").EditValue = m_bills.m_inSubject;
            // March is 100 + 50 = 150 and May is 30; April has no bills and gets no row.
            Assert.Equal(new[] { "2026-03|150|0", "2026-05|30|0" }, Rows(report));
        }

        [Fact]
        public void BySubjectAndByHandler_TotalsInTheRange()
        {
            Income(100m, new DateTime(2026, 3, 5));
            Income(80m, new DateTime(2026, 2, 5));
            Bill(new dlgInOutOut(), 40m, new DateTime(2026, 3, 6), m_bills.m_outSubject);
            dlgReport subjects = Open("按科目统计");
            Range(subjects, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
            // The 80 of February lies outside March and is left out.
            Assert.Equal(new[] { "工资|100|0", "餐饮|0|40" }, Rows(subjects));
            subjects.Close();
            dlgReport persons = Open("按业务员统计");
            Range(persons, new DateTime(2026, 2, 1), new DateTime(2026, 3, 31));
            // With February in range, 张三 has 100 + 80 = 180 income and 40 spending.
            Assert.Equal(new[] { "张三|180|40" }, Rows(persons));
        }

        [Fact]
        public void Budget_ThisMonthsSpendingAgainstTheMonthlyAverage()
        {
            DateTime today = DateTime.Today;
            Bill(new dlgInOutOut(), 60m, today, m_bills.m_outSubject);
            // Spending on the first of the month two months back.
            Bill(new dlgInOutOut(), 30m, new DateTime(today.Year, today.Month, 1).AddMonths(-2), m_bills.m_outSubject);
            Income(500m, today);
            dlgReport report = Open("预算分析");
            // The 500 income makes no row; only the spending subject 餐饮 is listed.
            Assert.Equal(new[] { "餐饮|60|30" }, Rows(report));
        }

        [Fact]
        public void OnLoan_EachLinkOneWindow_RepaidAndOwed_DetailListsTheRepayments()
        {
            Assert.True(m_bills.Save(new dlgBorrow(), m_bills.m_acct1, 500m, d =>
            {
                BillEntryTests.Set(d, "gridLookUpEdit收支项目", m_bills.m_inSubject);
                BillEntryTests.Ctl<DevExpress.XtraEditors.ComboBoxEdit>(d, "comboBoxEdit外部人员").Text = "李四";
                BillEntryTests.Set(d, "calcEdit尚欠金额", 500m);
            }));
            // The loan is the only bill so far, so the scalar picks its ID.
            long borrowed = (long)TestDb.Scalar("SELECT ID FROM t_Bill");
            Assert.True(m_bills.Save(new dlgBorrowIn(), m_bills.m_acct1, 200m, d => BillEntryTests.Set(d, "gridLookUpEdit相关单据", borrowed)));
            dlgReport report;
            // Any message box raised while the report opens is answered Cancel.
            using (new Dialogs(DialogResult.Cancel))
                report = Open("在借往来款");
            // All three captions lead to the same window.
            Assert.Same(report, Open("往来结算"));
            Assert.Same(report, Open("往来款台帐"));
            // Only the first six columns are compared. 500 borrowed minus 200 repaid leaves 300
            // owed.
            Assert.Equal(new[] { "2026-03-05|借入|李四|500|200|300" }, Rows(report).Select(r => string.Join("|", r.Split('|').Take(6))));
            Assert.Equal(new[] { 200.0 }, Detail(report, 0).Rows.Cast<DataRow>().Select(r => (double)r["支出"]));
        }

        [Fact]
        public void BankStat_EachAccountWithItsBanksTotal()
        {
            TestDb.Scalar("UPDATE t_Funds SET 开户银行 = '工行'");
            TestDb.Scalar("INSERT INTO t_Funds (账户名称, 开户银行, 账户余额) VALUES ('存折', '农行', 300)");
            Income(100m, new DateTime(2026, 3, 5));
            dlgReport report = Open("存款汇总");
            // 工行's total 1200.00 is 现金 200 (100 + 100 income) plus 银行卡 1000. 农行 holds only 存折,
            // 300.
            Assert.Equal(new[] { "农行|存折||0|0|300|300.00", "工行|现金||100|0|200|1200.00", "工行|银行卡||0|0|1000|1200.00" }, Rows(report));
        }
    }
}
