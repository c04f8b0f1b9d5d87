/*
 * Keeps the main window's helper state and menu actions. Document windows are found among the MDI
 * children or dock contents, and other forms can be registered so RefreshAll reaches them after
 * data changes. Startup helpers load the config, open the database file in the data folder and
 * cache the registration result in the static m_bReg, which the trial checks then read. A Windows
 * Forms timer polls IsLocked and closes the window once it turns true. The rest are menu actions
 * that toggle windows or forward to the matching Show methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using HomeFinancing.Data;
using HomeFinancing.SysManage;
using ZalneNex.Crack;
using ZalneNex.Interface;
using ZalneNex.Utility;

namespace HomeFinancing
{
    /// <summary>
    /// 主窗口的辅助方法与菜单动作
    /// </summary>
    public partial class Main
    {
        public static Main Instance;

        /// <summary>
        /// 启动未完成时为 true，关闭时不再询问
        /// </summary>
        private bool m_bStarting;

        /// <summary>
        /// 已注册
        /// </summary>
        private static bool m_bReg;

        /// <summary>
        /// 改过数据、需一同刷新的窗口
        /// </summary>
        private readonly List<Form> m_lstMgrForm = new List<Form>();

        private Timer m_webTimer;
        /// <summary>
        /// Window state saved when entering full screen and restored when leaving it.
        /// </summary>
        private FormWindowState m_stateBeforeFull;

        /// <summary>
        /// 帐号被管理员锁定
        /// </summary>
        public bool IsLocked { get; set; }

        #region 窗口管理

        /// <summary>
        /// 按类型名查找已打开的文档窗口
        /// </summary>
        private bool IsFormOpened(string strTypeName)
        {
            // Only MDI children are searched, not dock contents, and only the short type name is
            // compared, so same-named types in different namespaces count as one.
            foreach (Form f in MdiChildren)
            {
                if (f.GetType().Name == strTypeName)
                    return true;
            }
            return false;
        }

        public void AddFormToMgrList(Form f)
        {
            // Form does not override Equals, so this check is by reference and keeps one entry per
            // instance; entries are never removed.
            if (!m_lstMgrForm.Contains(f))
                m_lstMgrForm.Add(f);
        }

        /// <summary>
        /// 刷新所有文档窗口和登记过的窗口
        /// </summary>
        public void RefreshAll()
        {
            刷新();
            // Iterates a snapshot, so a RefreshTheData that registers another form does not break
            // the loop by changing the list.
            foreach (Form f in m_lstMgrForm.ToArray())
            {
                IRefresh irf = f as IRefresh;
                // Skips forms disposed since they were registered, this window's own MDI children
                // and forms without IRefresh; the rest are called with a null sender.
                if (!f.IsDisposed && f.MdiParent != this && irf != null)
                    irf.RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void account_summary()
        {
            ShowAccountBalance();
        }

        #endregion

        #region 启动、注册

        private static void SetLocalization(DevLocalization loc)
        {
            DevLocalization.Active = loc;
        }

        private static void LoadConfig()
        {
            SysCfg.Load();
        }

        private void InitMainWindow()
        {
            Text = SysCfg.AppCaption;
            notifyIcon.Text = SysCfg.AppCaption;
            // Mono disposes a form closed while it loads and then fails to show it, so Main_Load
            // closes through BeginInvoke, which needs the handle made here.
            CreateHandle();
        }

        /// <summary>
        /// 退出前保存设置、移去托盘图标
        /// </summary>
        private void SaveConfigAndRemoveTray()
        {
            SysCfg.Save();
            // Called once at exit, after the save; the tray icon is gone after this, so notifyIcon
            // must not be used again.
            notifyIcon.Dispose();
        }

        /// <summary>
        /// The arguments are ignored; the main form is always shown.
        /// </summary>
        private void HandleArgs(string[] args)
        {
            ShowMainForm();
        }

        /// <summary>
        /// 数据目录
        /// </summary>
        private static string GetDataFolder()
        {
            return App.GetAppParentFullPath();
        }

        /// <summary>
        /// 数据目录下的数据库文件
        /// </summary>
        private static string GetDbFilePath(string strFolder)
        {
            return Path.Combine(strFolder, SysCfg.m_strDbFile);
        }

        private static string FormatText(object format, object arg)
        {
            // format must be a string, otherwise the cast throws InvalidCastException.
            return string.Format((string)format, arg);
        }

        private static object GetNowText()
        {
            // HH gives a 24-hour clock, so afternoon times read 13 to 23.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static DataMgr MymwU0I28Gs4eDkenBd()
        {
            return DataMgr.Instance;
        }

        private static bool TryOpenDatabase(DataMgr mgr, string strFile)
        {
            try
            {
                // Any exception from Open becomes false, so callers see a failed open but not its
                // cause.
                return mgr.Open(strFile);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void CloseDatabase(DataMgr mgr)
        {
            mgr.Close();
        }

        private static long TySNQDIdDG1Tnh2rkAa(DataMgr mgr, string strSql)
        {
            // A null scalar converts to 0, but a DBNull result makes Convert.ToInt64 throw.
            return Convert.ToInt64(mgr.ExecuteScale(strSql));
        }

        /// <summary>
        /// 当前操作员
        /// </summary>
        private static string HoLgGDIOTUn9EBXrKGy()
        {
            return DataMgr.操作员;
        }

        private static bool MnZk2vI3F8O6PRdFs4j(RegServer rs)
        {
            return rs.IsReg();
        }

        private static void Jc1TOuImSB1VuCOFwXU(bool bReg)
        {
            // m_bReg is static, so the cached registration state is shared by every Main instance.
            m_bReg = bReg;
        }

        private static bool okDZE7ITK6lsgPsBmoq()
        {
            return m_bReg;
        }

        private static string ymbBHsI4F5p44kUELvP()
        {
            return RegServer.USER_NAME;
        }

        private void c8wIdiIuPBrMN2d2yAo(string strUser)
        {
            dbPathStatusLabel.Text = strUser;
        }

        /// <summary>
        /// 试用期（注册表）已过且未注册
        /// </summary>
        private static bool xGNKI9IWUn7SBIbqCTk(DataMgr mgr)
        {
            // True when CheckFile returns false; mgr is not used.
            return !CrackHandler.Instance.CheckFile();
        }

        /// <summary>
        /// 数据库记的使用期限已过且未注册
        /// </summary>
        private bool geqnPjIiqIPPv9D3Ghs(DataMgr mgr)
        {
            // A registered copy never expires here; unregistered, -1 remaining days gives true
            // while 0 still gives false.
            return !okDZE7ITK6lsgPsBmoq() && getRemainDays() < 0;
        }

        /// <summary>
        /// 注册，返回注册后是否已注册
        /// </summary>
        private bool ULdinVIFGp1KNNIicAZ(DataMgr mgr)
        {
            // Shows the register dialog, then re-asks RegServer whatever the dialog's result and
            // caches the answer in m_bReg before returning it.
            ShowRegister();
            Jc1TOuImSB1VuCOFwXU(MnZk2vI3F8O6PRdFs4j(new RegServer()));
            return okDZE7ITK6lsgPsBmoq();
        }

        /// <summary>
        /// 状态栏显示试用剩余天数
        /// </summary>
        private void cnsgZ8IBZXul5IH3ueh()
        {
            // Once the period is over, the count shown is negative.
            dbPathStatusLabel.Text = string.Format("Trial: {0} days left", getRemainDays());
        }

        private static void v6D7iTIRngtIkQSAQSu(string strMsg)
        {
            ZalneNex.PublicFunc.MsgError(strMsg);
        }

        private static bool MsgQuestion(string strMsg)
        {
            return ZalneNex.PublicFunc.MsgQuestion(strMsg);
        }

        private static void wbIWGAIVLKNJZXjAFYs(string strMsg)
        {
            MessageBox.Show(strMsg);
        }

        /// <summary>
        /// 每隔 nInterval 毫秒查看帐号是否被锁定，锁定时提示并退出
        /// </summary>
        private void CMDOBxIP1eM5BR9QEBF(int nInterval, string strMsg)
        {
            // A Windows Forms timer ticks on the UI thread, so reading IsLocked and calling Close
            // need no marshalling.
            m_webTimer = new Timer();
            m_webTimer.Interval = nInterval;
            m_webTimer.Tick += delegate
            {
                if (IsLocked)
                {
                    // The timer keeps ticking while MessageBox runs its modal loop, so it is
                    // stopped first to keep a second lock message from stacking up.
                    m_webTimer.Stop();
                    MessageBox.Show(strMsg);
                    Close();
                }
            };
            m_webTimer.Start();
        }

        #endregion

        #region 窗口状态

        private void ShowForm(Form f)
        {
            f.Show();
        }

        private static bool FocusForm(Form f)
        {
            return f.Focus();
        }

        private static void SetMaximized(Form f, bool bMaximized)
        {
            f.WindowState = bMaximized ? FormWindowState.Maximized : FormWindowState.Normal;
        }

        private static bool HasActiveChild(Form f)
        {
            return f.ActiveMdiChild != null;
        }

        private static Form GetActiveChild(Form f)
        {
            return f.ActiveMdiChild;
        }

        #endregion

        #region 文件、链接

        private static void OpenUrl(string strUrl)
        {
            StartFile(strUrl, false);
        }

        private static void StartFile(string strFile, bool bWait)
        {
            try
            {
                // Process.Start goes through the shell for folders and links and can return null
                // when no new process is started, hence the null check before waiting.
                Process p = Process.Start(strFile);
                if (bWait && p != null)
                    p.WaitForExit();
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and not rethrown, so callers continue as if the
                // start succeeded.
                ZalneNex.PublicFunc.MsgError(ex.Message);
            }
        }

        /// <summary>
        /// 打开数据目录
        /// </summary>
        private void OpenDataFolder()
        {
            StartFile(GetDataFolder(), false);
        }

        #endregion

        #region 菜单动作

        private static void RefreshMain(Main main)
        {
            main.RefreshAll();
        }

        /// <summary>
        /// 某类收支项目的编辑
        /// </summary>
        private static void ShowSubjectEditor(SubjectType type)
        {
            HomeFinancing.Basic.dlgSubjectTemp.Show(type);
        }

        /// <summary>
        /// 收支项目统计：左侧的统计详情，再点一次关闭
        /// </summary>
        private void ToggleStatistics()
        {
            // Acts as a toggle: the first dlgTotal found is closed and nothing new opens; only
            // when none exists is one created.
            foreach (DockContent content in dockPanel.Contents)
            {
                if (content is dlgTotal)
                {
                    content.Close();
                    return;
                }
            }
            new dlgTotal().Show(dockPanel);
        }

        /// <summary>
        /// 定期收支设置
        /// </summary>
        private void ShowRegularSetting()
        {
            // Compares full type names, unlike IsFormOpened, and keeps dlgRegular to a single
            // instance.
            if (ChildIsOpened(typeof(HomeFinancing.Basic.dlgRegular).FullName))
                return;
            new HomeFinancing.Basic.dlgRegular().Show(dockPanel);
        }

        private void PrintAction()
        {
            PrintActiveForm();
        }

        private void ExportAction()
        {
            ExportActiveForm();
        }

        private void CheckDatabaseAction()
        {
            CheckDatabase();
        }

        private void NotepadAction()
        {
            ShowNotepadSet();
        }

        private void PayWaysAction()
        {
            ShowPayWays();
        }

        private void BudgetAction() { ShowBudget(); }
        private void PayAction() { ShowInOutOut(); }
        private void IncomeAction() { ShowInOutIn(); }
        private void OnLoanLedgerAction() { ShowOnLoanLedger(); }
        private void TransferAction() { ShowTrans(); }
        private void ChangePasswordAction() { ShowPassword(); }
        private void MaximizeAction() { MaximizeForm(); }

        /// <summary>
        /// 全屏：去掉边框并最大化，再点一次还原
        /// </summary>
        private void ToggleFullScreen()
        {
            // A border style of None is taken as the full-screen flag, so a border set to None
            // elsewhere makes this call restore instead.
            if (FormBorderStyle == FormBorderStyle.None)
            {
                FormBorderStyle = FormBorderStyle.Sizable;
                WindowState = m_stateBeforeFull;
                return;
            }
            m_stateBeforeFull = WindowState;
            FormBorderStyle = FormBorderStyle.None;
            // Going through Normal first makes the later Maximized take effect even on a window
            // that is already maximized, so its bounds are recomputed without the border.
            WindowState = FormWindowState.Normal;
            WindowState = FormWindowState.Maximized;
        }

        private void MinimizeWindow() { WindowState = FormWindowState.Minimized; }

        /// <summary>
        /// 注销：隐藏主窗口重新登录，取消则退出
        /// </summary>
        private void LogOut()
        {
            // The main window stays hidden during login; on cancel, m_bStarting is set so that
            // closing exits without asking.
            Visible = false;
            if (new dlgLogin().ShowDialog() == DialogResult.Cancel)
            {
                m_bStarting = true;
                Close();
                return;
            }
            // The current operator's name goes both to the status label and to the window caption.
            connectStatusLabel.Text = HoLgGDIOTUn9EBXrKGy();
            Text = HoLgGDIOTUn9EBXrKGy();
            Visible = true;
        }

        private void VersionInfoAction() { ShowAbout(); }
        private void CollectDateAction() { ShowCollectDate(); }
        private void SubjectTrendAnalyseAction() { ShowSubjectTrendAnalyse(); }
        private void StaSubjectAction() { ShowStaSubject(); }
        private void StaPersonAction() { ShowStaPerson(); }
        private void CollectMonthAction() { ShowCollectMonth(); }
        /// <summary>
        /// BeginInvoke shows the drop-down only after the current message is handled, so the menu
        /// or key event that called this finishes first.
        /// </summary>
        private void ShowWindowList() { BeginInvoke((MethodInvoker)windowMenuItem.ShowDropDown); }

        private void MaximizeActiveChild()
        {
            if (ActiveMdiChild != null)
                ActiveMdiChild.WindowState = FormWindowState.Maximized;
        }

        private void RestoreAllChildren()
        {
            // Minimized children are restored to Normal as well as maximized ones.
            foreach (Form f in MdiChildren)
                f.WindowState = FormWindowState.Normal;
        }

        private void CloseAllAction() { CloseAllChild(); }
        private void CascadeWindows() { LayoutMdi(MdiLayout.Cascade); }
        private void TileWindowsVertically() { LayoutMdi(MdiLayout.TileVertical); }
        private void TileWindowsHorizontally() { LayoutMdi(MdiLayout.TileHorizontal); }
        private void RegisterAction() { ShowRegister(); }
        private void HelpBookAction() { ShowHelpBook(); }
        private void FeedbackAction() { OpenFeedbackLink(); }
        private void HelpAboutAction() { ShowAbout(); }
        private void ContactAction() { OpenContactLink(); }
        private void ReLoginAction() { LogOut(); }

        #endregion
    }
}
