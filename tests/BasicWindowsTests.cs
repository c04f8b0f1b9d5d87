/*
 * The tests drive each basic data window without real clicks. Each window opens against the test
 * database, and its private editors are filled by reflection. Its private click handlers are then
 * invoked directly. While a handler runs, a Dialogs scope answers message boxes and the password
 * dialog, and its Messages list counts the boxes shown. Results are checked twice: in the grid's
 * bound DataTable and by querying the tables through DataMgr. Each test's window is kept in m_form
 * and disposed after the test.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HomeFinancing.Basic;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using Xunit;

namespace HomeFinancing.Tests
{
    /// <summary>
    /// The basic data windows, driven through their own handlers on a fresh database.
    /// </summary>
    public class BasicWindowsTests : IDisposable
    {
        /// <summary>
        /// Holds the window most recently opened by Open. Dispose closes it, and
        /// DeleteRefusedWhenUsed and the later asserts reach the same window through it.
        /// </summary>
        private Form m_form;

        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs before each one.
        /// </summary>
        public BasicWindowsTests()
        {
            TestDb.Open();
            // The operator logged in answers the password check with "right".
            DataMgr.操作员 = "admin";
            // The password is set to "right" so that Answer(…, "right") passes the password check
            // and Answer(…, "wrong") fails it.
            DataMgr.Instance.ExecuteNonQuery("UPDATE T_Operator SET Password = @p0 WHERE Name = @p1", "right", "admin");
        }

        public void Dispose()
        {
            if (m_form != null)
                m_form.Dispose();
        }

        /// <summary>
        /// Show followed by DoEvents lets the window's load handling run, so the grid is filled
        /// before the test reads it.
        /// </summary>
        private T Open<T>() where T : Form, new()
        {
            T f = new T();
            m_form = f;
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, and
        /// the GetValue call then throws.
        /// </summary>
        private static object Field(Form f, string name)
        {
            return f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static void Set(Form f, string name, object value)
        {
            Control c = (Control)Field(f, name);
            // Combo and date editors take a typed EditValue, such as 5L for a day or a DateTime.
            // Every other control gets Text, so value must be a string there or the cast throws.
            if (c is DevExpress.XtraEditors.ComboBoxEdit || c is DevExpress.XtraEditors.DateEdit)
                ((DevExpress.XtraEditors.BaseEdit)c).EditValue = value;
            else
                c.Text = (string)value;
        }

        /// <summary>The error that DevFunc shows beside the editor.</summary>
        private static string ErrorAt(Form f, string name)
        {
            // The window validators record their errors on the static s_error provider, so
            // GetError returns an empty string when the editor has no error.
            var provider = (ErrorProvider)typeof(ZalneNex.Dev.DevFunc).GetField("s_error", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return provider.GetError((Control)Field(f, name));
        }

        private static void Click(Form f, string handler)
        {
            // The handler gets a null sender and EventArgs.Empty. Any exception it throws surfaces
            // wrapped in a TargetInvocationException. DoEvents then processes the UI messages the
            // handler queued.
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        private static DataTable List(Form f, string grid = "gridControl1")
        {
            // Reads the DataTable bound to the grid, so asserts see exactly what the handler
            // loaded.
            return (DataTable)((DevExpress.XtraGrid.GridControl)Field(f, grid)).DataSource;
        }

        private static void Focus(Form f, string view, int handle)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)Field(f, view)).FocusedRowHandle = handle;
            // Setting FocusedRowHandle raises the view's focus change, and the window fills its
            // editors from that row.
            Application.DoEvents();
        }

        /// <summary>Answers message boxes with answer and the password dialog with password.</summary>
        private static Dialogs Answer(DialogResult answer, string password)
        {
            // Message boxes get answer. The callback searches the whole dialog, including nested
            // controls, for txtPassword, types the password and closes with OK.
            return new Dialogs(answer, form =>
            {
                form.Controls.Find("txtPassword", true)[0].Text = password;
                form.DialogResult = DialogResult.OK;
            });
        }

        private static object Scalar(string sql)
        {
            // Returns the first column of the first row. COUNT(*) comes back as a long, hence the
            // 1L and 2L comparisons.
            return DataMgr.Instance.ExecuteForTable(sql).Rows[0][0];
        }

        private long AddAccount(string name, double opening, double balance)
        {
            // Writes the account through DataCRUD without the window and returns its new id.
            return DataCRUD.SaveAccount(new AccountInfo { 账户名称 = name, 开户银行 = "Bank", 初始金额 = opening, 账户余额 = balance });
        }

        [Fact]
        public void Accounts_ListSelectAndSaveMovesTheBalanceByTheOpeningChange()
        {
            long cash = AddAccount("Cash", 100, 500);
            AddAccount("Card", 0, 20);
            dlgAccount f = Open<dlgAccount>();
            Assert.Equal(new[] { "Cash", "Card" }, List(f, "gridControl1").Rows.Cast<DataRow>().Select(r => (string)r["账户名称"]));

            // Focusing row 1 and then row 0 forces a real focus change, so the editors are filled
            // from Cash even if row 0 was already focused after loading.
            Focus(f, "gridView1", 1);
            Focus(f, "gridView1", 0);
            Assert.Equal("Cash", ((Control)Field(f, "txtName")).Text);
            Assert.Equal("Bank", ((Control)Field(f, "txtBank")).Text);

            // Saved with the name and opening amount as shown: only the bank changes.
            Set(f, "txtBank", "Other Bank");
            // The opening amount is unchanged, so the balance stays at 500.
            using (Answer(DialogResult.OK, "right"))
                Click(f, "OnSaveClick");
            AccountInfo kept = DataCRUD.GetAccountInfo(cash);
            Assert.Equal("Other Bank", kept.开户银行);
            Assert.Equal(100d, kept.初始金额);
            Assert.Equal(500d, kept.账户余额);

            Set(f, "txtName", "Wallet");
            Set(f, "txtBank", "Other Bank");
            Set(f, "txtInitAmount", "300");
            // The balance moves by the change in opening amount: 500 + (300 − 100) = 700, shown
            // with two decimals.
            Assert.Equal("700.00", ((Control)Field(f, "txtBalance")).Text);
            using (Answer(DialogResult.OK, "right"))
                Click(f, "OnSaveClick");
            AccountInfo saved = DataCRUD.GetAccountInfo(cash);
            Assert.Equal("Wallet", saved.账户名称);
            Assert.Equal("Other Bank", saved.开户银行);
            Assert.Equal(300d, saved.初始金额);
            Assert.Equal(700d, saved.账户余额);
        }

        [Fact]
        public void Accounts_EmptyNameOrWrongPasswordStopsTheSave()
        {
            long cash = AddAccount("Cash", 100, 500);
            dlgAccount f = Open<dlgAccount>();
            Focus(f, "gridView1", 0);

            Set(f, "txtName", "");
            bool asked = false;
            // The callback records whether any dialog was shown. asked staying false proves that
            // the empty name stopped the save before the password prompt.
            using (new Dialogs(DialogResult.OK, form => { asked = true; form.DialogResult = DialogResult.Cancel; }))
                Click(f, "OnSaveClick");
            Assert.False(asked);
            Assert.NotEmpty(ErrorAt(f, "txtName"));

            Set(f, "txtName", "Wallet");
            Set(f, "txtInitAmount", "300");
            using (Dialogs d = Answer(DialogResult.OK, "wrong"))
            {
                Click(f, "OnSaveClick");
                // The wrong password yields exactly one message, and the name and balance below
                // stay unchanged.
                Assert.Single(d.Messages);
            }
            Assert.Equal("Cash", DataCRUD.GetAccountInfo(cash).账户名称);
            Assert.Equal(500d, DataCRUD.GetAccountInfo(cash).账户余额);
        }

        [Fact]
        public void Accounts_AddsANewAccountAndRefusesADuplicateName()
        {
            AddAccount("Cash", 0, 0);
            dlgAccount f = Open<dlgAccount>();
            Set(f, "txtName", "Card");
            Set(f, "txtInitAmount", "80");
            // The billing day is passed as a long through EditValue and is stored as 5.
            Set(f, "comboBoxEdit账单日", 5L);
            Click(f, "OnAddClick");
            DataRow card = DataMgr.Instance.ExecuteForTable("SELECT * FROM t_Funds WHERE 账户名称='Card'").Rows[0];
            Assert.Equal(80d, card["账户余额"]);
            Assert.Equal(5L, card["账单日"]);
            // Two rows: the Cash account added directly and the new Card.
            Assert.Equal(2, List(f, "gridControl1").Rows.Count);

            Set(f, "txtName", "Cash");
            // No callback is given, so only a message box is expected. It reports the duplicate
            // name.
            using (Dialogs d = new Dialogs(DialogResult.OK))
            {
                Click(f, "OnAddClick");
                Assert.Single(d.Messages);
            }
            // The duplicate name was not inserted a second time.
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM t_Funds WHERE 账户名称='Cash'"));
        }

        [Fact]
        public void Accounts_DeleteRefusedWhileBillsUseTheAccount()
        {
            long used = AddAccount("Used", 0, 0);
            long free = AddAccount("Free", 0, 0);
            // A bill refers to the account by its id in column 账户, which makes that account count
            // as used.
            DataMgr.Instance.ExecuteNonQuery("INSERT INTO t_Bill (账户, 操作类型) VALUES (" + used + ", 1)");
            dlgAccount f = Open<dlgAccount>();
            Focus(f, "gridView1", 0);
            using (Answer(DialogResult.Yes, "right"))
                Click(f, "OnDeleteClick");
            // The delete was refused, so the used account still exists.
            Assert.NotNull(DataCRUD.GetAccountInfo(used));

            Focus(f, "gridView1", 1);
            using (Answer(DialogResult.Yes, "right"))
                Click(f, "OnDeleteClick");
            Assert.Null(DataCRUD.GetAccountInfo(free));
            Assert.Single(List(f, "gridControl1").Rows.Cast<DataRow>());
        }

        [Fact]
        public void Accounts_PrintWithoutAPrinterSaysSoAndExportWritesTheList()
        {
            // Print runs with Main.Instance set. A main window is created only if none exists yet.
            if (Main.Instance == null)
                new Main();
            AddAccount("Cash", 0, 0);
            dlgAccount f = Open<dlgAccount>();
            using (Dialogs d = new Dialogs(DialogResult.OK))
            {
                f.Print(true);
                Assert.Single(d.Messages);
                // Without a printer, Print shows one message beginning with 错误.
                Assert.StartsWith("错误", d.Messages[0]);
            }

            string file = TestDb.NewFile(".csv");
            using (new Dialogs(DialogResult.OK, form =>
            {
                Control[] all = Descendants(form).ToArray();
                // In the save dialog, the file-name box is the combo whose text ends in .csv
                // without a "*", which excludes the filter entries. The path is typed there and
                // the button labelled Save is pressed.
                all.OfType<ComboBox>().First(c => c.Text.EndsWith(".csv") && !c.Text.Contains("*")).Text = file;
                all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            }))
                f.Export();
            string[] lines = System.IO.File.ReadAllLines(file);
            // A header line with the column names, plus one line for Cash.
            Assert.Equal(2, lines.Length);
            Assert.Contains("账户名称", lines[0]);
            Assert.Contains("Cash", lines[1]);
            System.IO.File.Delete(file);
        }

        /// <summary>
        /// Walks depth first, yielding each child before that child's own descendants.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control c in Descendants(child))
                    yield return c;
            }
        }

        /// <summary>Adds, renames, refuses a duplicate name and deletes in a name list.</summary>
        private void AddEditDuplicateDelete<T>(string table, Action<T> fill = null) where T : Form, new()
        {
            // fill sets the editors a given window needs beyond the name before anything is added.
            T f = Open<T>();
            if (fill != null)
                fill(f);
            Set(f, "txtName", "Ann");
            Click(f, "btnAdd_Click");
            Set(f, "txtName", "Bob");
            Click(f, "btnAdd_Click");
            // The names are sorted here, so the grid's own order does not matter.
            Assert.Equal(new[] { "Ann", "Bob" }, List(f).Rows.Cast<DataRow>().Select(r => (string)r["Name"]).OrderBy(s => s));

            Set(f, "txtName", "Ann");
            Click(f, "btnAdd_Click");
            // Adding Ann again is refused: the count stays at 2 and txtName shows an error.
            Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM " + table));
            Assert.NotEmpty(ErrorAt(f, "txtName"));

            int bob = List(f).Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r["Name"] == "Bob");
            Focus(f, "gridView1", bob);
            Set(f, "txtName", "Ann");
            // Renaming Bob to the existing name Ann is refused and Bob remains. The rename to Cid
            // that follows succeeds.
            Click(f, "btnEdit_Click");
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM " + table + " WHERE Name='Bob'"));
            Set(f, "txtName", "Cid");
            Click(f, "btnEdit_Click");
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM " + table + " WHERE Name='Bob'"));

            int cid = List(f).Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r["Name"] == "Cid");
            Focus(f, "gridView1", cid);
            // Yes confirms the delete prompt.
            using (new Dialogs(DialogResult.Yes))
                Click(f, "btnDelete_Click");
            Assert.Equal(new[] { "Ann" }, List(f).Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
        }

        /// <summary>A record that a bill uses stays.</summary>
        private void DeleteRefusedWhenUsed<T>(string column) where T : Form, new()
        {
            // Reuses the window left by AddEditDuplicateDelete, whose list holds only Ann.
            T f = (T)m_form;
            long id = (long)List(f).Rows[0]["ID"];
            // A bill refers to that row's ID in the given column, making the record count as used.
            DataMgr.Instance.ExecuteNonQuery("INSERT INTO t_Bill (" + column + ", 操作类型) VALUES (" + id + ", 1)");
            Focus(f, "gridView1", 0);
            using (Dialogs d = new Dialogs(DialogResult.Yes))
            {
                Click(f, "btnDelete_Click");
                Assert.Single(d.Messages);
            }
            // The delete was refused after one message, so the row is still listed.
            Assert.Single(List(f).Rows.Cast<DataRow>());
        }

        [Fact]
        public void Persons_AddEditDeleteAndRefuseDuplicateOrUsed()
        {
            AddEditDuplicateDelete<dlgPerson>(PersonInfo.TABLE_NAME);
            DeleteRefusedWhenUsed<dlgPerson>("经手人");
        }

        [Fact]
        public void Subjects_AddEditDeleteWithTheirTypeAndRefuseDuplicateOrUsed()
        {
            // A subject type must exist first, so that cboType index 0 selects Food.
            DataCRUD.SaveSubjectType(new SubjectTypeInfo { Name = "Food", Type = (int)SubjectType.支出项目 });
            AddEditDuplicateDelete<dlgSubject>(SubjectInfo.TABLE_NAME, f =>
            {
                ((DevExpress.XtraEditors.ComboBoxEdit)Field(f, "cboType")).SelectedIndex = 0;
                Set(f, "txtMemo", "daily");
            });
            // Ann is the only row left, and it carries the type and memo set by fill.
            Assert.Equal("Food", List(m_form).Rows[0]["TypeName"]);
            Assert.Equal("daily", List(m_form).Rows[0]["Memo"]);
            DeleteRefusedWhenUsed<dlgSubject>("收支项目");
        }

        [Fact]
        public void Notebook_AddEditDeleteAndRefuseDuplicateTitle()
        {
            // Every entry added in the shared steps gets this date.
            AddEditDuplicateDelete<dlgNotebook>("T_Notebook", f => Set(f, "dateEdit", new DateTime(2026, 3, 4)));
            Assert.Equal(new DateTime(2026, 3, 4), List(m_form).Rows[0]["Date"]);
        }

        [Fact]
        public void Regular_AddEditDeleteAndRefuseDuplicateName()
        {
            AddEditDuplicateDelete<dlgRegular>("T_Regular", f =>
            {
                Set(f, "txtMoney", "12.5");
                Set(f, "cboDay", 15L);
                ((DevExpress.XtraEditors.ComboBoxEdit)Field(f, "cboType")).SelectedIndex = 1;
            });
            DataRow ann = List(m_form).Rows[0];
            Assert.Equal(12.5, ann["Money"]);
            Assert.Equal(15L, ann["Day"]);
            Assert.Equal("支出", ann["TypeName"]);
        }
    }
}
