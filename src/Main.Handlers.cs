/*
 * Menu and toolbar click handlers for the main window, each forwarding to one member of the same
 * Main form. Only show_person has logic of its own. It asks IsFormOpened, passing the dlgPerson
 * type name, whether that panel is already open. Only if it is not, it creates one and shows it
 * docked in dockPanel, so calls through show_person add no second copy while one is open.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using HomeFinancing.Data;
using ZalneNex;
using HomeFinancing.Basic;

namespace HomeFinancing
{
    public partial class Main : Form
    {
        /// <summary>
        /// class Person-人记录
        /// </summary>
        void show_person()
        {
            //一个窗体只能显示一次
            if (!IsFormOpened(typeof(dlgPerson).Name))
            {
                // A new dlgPerson is built only when the check passes. With one still open, a
                // further call returns without creating anything.
                dlgPerson dlg = new dlgPerson();
                // Passing dockPanel opens the panel inside that host rather than as a separate
                // window.
                dlg.Show(dockPanel);
            }
        }

        /// <summary>
        /// In these handlers e is the sender and f the event arguments. Neither is read, so any
        /// handler here can be called directly with null for both.
        /// </summary>
        void overviewButton_Click(object e, EventArgs f )
        {
            account_summary();
        }

        /// <summary>
        /// The menu item goes through show_person, so it shares the once-only check with every other
        /// caller.
        /// </summary>
        void personMenuItem_Click(object e, EventArgs f)
        {
            show_person();
        }

        /// <summary>
        /// Each handler below is named after the menu item or button it is wired to and calls one
        /// action; keep the two matched when adding or moving entries.
        /// </summary>
        void budgetButton_Click(object e, EventArgs f)
        {
            BudgetAction();
        }

        void payButton_Click(object e, EventArgs f)
        {
            PayAction();
        }

        void incomeEntryButton_Click(object e, EventArgs f)
        {
            IncomeAction();
        }

        void reportButton_Click(object e, EventArgs f)
        {
            OnLoanLedgerAction();
        }

        void transferButton_Click(object e, EventArgs f)
        {
            TransferAction();
        }

        void changePasswordMenuItem_Click(object e, EventArgs f)
        {
            ChangePasswordAction();
        }

        void maximizeMenuItem_Click(object e, EventArgs f)
        {
            MaximizeAction();
        }

        void fullScreenMenuItem_Click(object e, EventArgs f)
        {
            ToggleFullScreen();
        }

        void minimizeMenuItem_Click(object e, EventArgs f)
        {
            MinimizeWindow();
        }

        void logOutMenuItem_Click(object e, EventArgs f)
        {
            LogOut();
        }

        void versionInfoMenuItem_Click(object e, EventArgs f)
        {
            VersionInfoAction();
        }

        void dailyTrendMenuItem_Click(object e, EventArgs f)
        {
            CollectDateAction();
        }

        void costAnalysisMenuItem_Click(object e, EventArgs f)
        {
            SubjectTrendAnalyseAction();
        }

        void allCategoryMenuItem_Click(object e, EventArgs f)
        {
            StaSubjectAction();
        }

        void category1MenuItem_Click(object e, EventArgs f)
        {
            StaPersonAction();
        }

        void category2MenuItem_Click(object e, EventArgs f)
        {
            CollectMonthAction();
        }

        void windowListMenuItem_Click(object e, EventArgs f)
        {
            ShowWindowList();
        }

        void singlePageMenuItem_Click(object e, EventArgs f)
        {
            MaximizeActiveChild();
        }

        /// <summary>
        /// Clicking a control wired to this handler has no effect, because the body is empty.
        /// </summary>
        void on_none_click(object e, EventArgs f)
        {
        }

        void recoverAllMenuItem_Click(object e, EventArgs f)
        {
            RestoreAllChildren();
        }

        void closeAllMenuItem_Click(object e, EventArgs f)
        {
            CloseAllAction();
        }

        void cascadeMenuItem_Click(object e, EventArgs f)
        {
            CascadeWindows();
        }

        void tileMenuItem_Click(object e, EventArgs f)
        {
            TileWindowsVertically();
        }

        /// <summary>
        /// This handler only forwards the click, so any behaviour of the click lives entirely in
        /// 刷新.
        /// </summary>
        void on_refresh_click(object e, EventArgs f)
        {
            刷新();
        }

        void tileHorizontallyMenuItem_Click(object e, EventArgs f)
        {
            TileWindowsHorizontally();
        }

        void donateMenuItem_Click(object e, EventArgs f)
        {
            RegisterAction();
        }

        void helpContentMenuItem_Click(object e, EventArgs f)
        {
            HelpBookAction();
        }

        void feedbackMenuItem_Click(object e, EventArgs f)
        {
            FeedbackAction();
        }

        void helpAboutMenuItem_Click(object e, EventArgs f)
        {
            HelpAboutAction();
        }

        void contactMenuItem_Click(object e, EventArgs f)
        {
            ContactAction();
        }

        /// <summary>
        /// ReLoginAction is a different member from the LogOut call made by logOutMenuItem_Click,
        /// so the two menu items do not share behaviour here.
        /// </summary>
        void reLoginMenuItem_Click(object e, EventArgs f)
        {
            ReLoginAction();
        }
    }
}
