using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using HomeFinancing.Data;
using WeifenLuo.WinFormsUI.Docking;
using ZalneNex.Interface;
using Xunit;

namespace HomeFinancing.Tests
{
    public class MainTests
    {
        /// <summary>
        /// A docked window that counts how often it is refreshed.
        /// </summary>
        private class CountingForm : DockContent, IRefresh
        {
            public int Refreshed;
            public void RefreshTheData(object sender, EventArgs e) { Refreshed++; }
        }

        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Click(object o, string item)
        {
            Field<ToolStripItem>(o, item).PerformClick();
            // The pending window messages are processed before the test checks anything.
            Application.DoEvents();
        }

        /// <summary>Answers the login with the given password (the default operator's is empty).</summary>
        private static Action<Form> Login(string password, bool ok = true)
        {
            return f =>
            {
                // Any form other than the login is cancelled.
                if (!(f is dlgLogin)) { f.DialogResult = DialogResult.Cancel; return; }
                Field<TextBox>(f, "txtPassword").Text = password;
                // With ok false, the login is cancelled instead of submitted.
                if (ok) Field<Button>(f, "btnOK").PerformClick(); else f.DialogResult = DialogResult.Cancel;
            };
        }

        /// <summary>Starts the main window on a new database file, logging in as the default operator.</summary>
        internal static Main Start(out string dbFile)
        {
            Main main = new Main();
            dbFile = TestDb.NewFile(".db");
            // The path must be set before Show, because the file exists once Show returns.
            SysCfg.m_strDbFile = dbFile;
            using (new Dialogs(DialogResult.OK, Login("")))
                main.Show();
            Application.DoEvents();
            return main;
        }

        internal static void Quit(Main main)
        {
            // Closing asks "Exit System?". Answering Yes lets it close.
            using (new Dialogs(DialogResult.Yes))
                main.Close();
            main.Dispose();
            // Main.Instance is static and must be cleared, or the next test would reuse a disposed
            // window.
            Main.Instance = null;
        }

        [Fact]
        public void Start_CreatesDatabaseLogsInAndShowsPanelHistoryStatusAndClock()
        {
            string dbFile;
            Main main = Start(out dbFile);
            try
            {
                Assert.True(File.Exists(dbFile));
                Assert.True(main.Visible);
                Assert.Equal("admin", DataMgr.操作员);
                Assert.Equal("admin", main.Text);
                Assert.Equal("admin", Field<ToolStripStatusLabel>(main, "connectStatusLabel").Text);
                Assert.Matches(@"Trial: (29|30) days left", Field<ToolStripStatusLabel>(main, "dbPathStatusLabel").Text);
                DockPanel panel = Field<DockPanel>(main, "dockPanel");
                Assert.Contains(panel.Contents, c => c is dlgCtrlSet);
                Assert.Equal(DockStyle.Left, panel.Dock);
                Assert.Contains(main.MdiChildren, f => f.GetType().Name == "dlgHistoryDetail");
                Assert.True(Field<NotifyIcon>(main, "notifyIcon").Visible);

                ToolStripStatusLabel clock = Field<ToolStripStatusLabel>(main, "messageStatusLabel");
                DateTime until = DateTime.Now.AddSeconds(3);
                // The loop pumps messages for up to 3 seconds so the clock timer can tick.
                while (!clock.Text.StartsWith("Time: ") && DateTime.Now < until)
                    Application.DoEvents();
                string first = clock.Text;
                Assert.StartsWith("Time: " + DateTime.Now.ToString("yyyy-MM-dd"), first);
                until = DateTime.Now.AddSeconds(3);
                // A second change within 3 seconds shows the clock keeps ticking.
                while (clock.Text == first && DateTime.Now < until)
                    Application.DoEvents();
                Assert.NotEqual(first, clock.Text);
            }
            finally { Quit(main); }
        }

        [Fact]
        public void Login_WrongPasswordIsRefusedWithAMessage()
        {
            TestDb.Open();
            // The operator is cleared so the test can show that a refused login sets none.
            DataMgr.操作员 = "";
            using (var login = new dlgLogin())
            using (var d = new Dialogs(DialogResult.OK))
            {
                login.Show();
                Field<TextBox>(login, "txtPassword").Text = "wrong";
                Field<Button>(login, "btnOK").PerformClick();
                Assert.Contains(d.Messages, m => m.Contains("Wrong operator or password"));
                // DialogResult stays None, so the login stays open for another try.
                Assert.Equal(DialogResult.None, login.DialogResult);
                Assert.Equal("", DataMgr.操作员);
            }
        }

        [Fact]
        public void Login_CancelEndsWithoutTheMainWindowOrTheExitQuestion()
        {
            Main main = new Main();
            SysCfg.m_strDbFile = TestDb.NewFile(".db");
            using (var d = new Dialogs(DialogResult.No, Login("", false)))
            {
                main.Show();
                DateTime until = DateTime.Now.AddSeconds(3);
                // A cancelled login disposes the main window without asking the exit question.
                while (!main.IsDisposed && DateTime.Now < until)
                    Application.DoEvents();
                Assert.True(main.IsDisposed);
                Assert.Empty(d.Messages);
            }
        }

        [Fact]
        public void SecondCopyFromTheSamePath_OpensNoWindow()
        {
            string exe = typeof(Main).Assembly.Location;
            string db = Path.Combine(Path.GetDirectoryName(exe), "HomeFinancing.db");
            // The database and ini beside the executable are removed, so a new database file would
            // show that the copy started.
            File.Delete(db);
            File.Delete(Path.Combine(Path.GetDirectoryName(exe), "HomeFinancing.ini"));
            Assert.False(AppSingle.IsMutextExist(exe));
            Process copy = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            try
            {
                // False means the copy is still running after 4 seconds.
                Assert.False(copy.WaitForExit(4000));
                Assert.False(File.Exists(db));
            }
            finally { copy.Kill(); }
        }

        [Fact]
        public void RefreshRefreshesEveryOpenRefreshableWindow()
        {
            string dbFile;
            Main main = Start(out dbFile);
            try
            {
                var a = new CountingForm();
                var b = new CountingForm();
                a.Show(Field<DockPanel>(main, "dockPanel"), DockState.Document);
                b.Show(Field<DockPanel>(main, "dockPanel"), DockState.Document);
                Click(main, "refreshMenuItem");
                Assert.Equal(1, a.Refreshed);
                Assert.Equal(1, b.Refreshed);
                Assert.Equal(Keys.F5, Field<ToolStripMenuItem>(main, "refreshMenuItem").ShortcutKeys);
            }
            finally { Quit(main); }
        }

        [Fact]
        public void CloseAll_ClosesTheOpenWindows()
        {
            string dbFile;
            Main main = Start(out dbFile);
            try
            {
                // The nav-bar handler is called directly with a link captioned 账户余额, which opens a
                // window.
                main.Receive_LinkClicked(null, new NavBarLinkEventArgs(new NavBarItemLink(new NavBarItem { Caption = "账户余额" })));
                Assert.NotEmpty(main.MdiChildren);
                Click(main, "closeAllMenuItem");
                Assert.Empty(main.MdiChildren);
            }
            finally { Quit(main); }
        }

        [Fact]
        public void WindowStates_FullScreenAndTrayShow()
        {
            string dbFile;
            Main main = Start(out dbFile);
            try
            {
                Click(main, "fullScreenMenuItem");
                Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
                Click(main, "fullScreenMenuItem");
                // The second click restores the sizable border.
                Assert.Equal(FormBorderStyle.Sizable, main.FormBorderStyle);
                main.Hide();
                Click(main, "trayShowMenuItem");
                Assert.True(main.Visible);
            }
            finally { Quit(main); }
        }

        [Fact]
        public void Exit_AsksAndNoKeepsTheProgramOpen()
        {
            string dbFile;
            Main main = Start(out dbFile);
            using (var d = new Dialogs(DialogResult.No))
            {
                Click(main, "trayExitMenuItem");
                Assert.Contains(d.Messages, m => m.Contains("Exit System?"));
                Assert.False(main.IsDisposed);
                Assert.True(main.Visible);
            }
            using (var d = new Dialogs(DialogResult.Yes))
            {
                Click(main, "exitMenuItem");
                // After Yes, the window may be disposed or only hidden.
                Assert.True(main.IsDisposed || !main.Visible);
            }
            // Quit is not used here, so the instance is disposed and cleared by hand.
            main.Dispose();
            Main.Instance = null;
        }
    }
}
