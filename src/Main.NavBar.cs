/*
 * Routes clicks on the main form's navigation-bar links to actions by matching the clicked link's
 * caption text against fixed strings. Entry links open modal dialogs and refresh the main view
 * through Instance.RefreshAll when the dialog returns OK. Report and management links open a
 * non-modal window docked in dockPanel, but only after IsFormOpened reports that no window of that
 * type is already open. Because dispatch uses the caption string, a link's caption and its case
 * label must match exactly, and a caption with no matching case does nothing.
 */
using System.Windows.Forms;
using System.Data.SQLite;

using DevExpress.XtraNavBar;

using HomeFinancing.RecPay;
using WeifenLuo.WinFormsUI.Docking;

namespace HomeFinancing
{
    public partial class Main : Form
    {
        public void Receive_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // There is no default case, so an unknown caption falls out of the switch silently;
            // the return and break forms end the handler the same way, since no code follows the
            // switch.
            switch (e.Link.Caption)
            {
                case "数据库": OpenDatabase(); return;
                case "导出": return;
                case "备份": Backup(); return;
                case "恢复": return;
                case "关于程序": return;

                case "流水账":
                    { ShowInOutIn(); }
                    break;

                case "货款":
                    { ShowInOutOut(); }
                    break;

                case "往来款汇总":
                    break;
                case "往来款":
                    { ShowTrans(); }
                    break;

                case "借款":
                    { ShowBorrow(); }
                    break;

                case "外借":
                    { ShowLend(); }
                    break;

                case "在借往来款":
                    { ShowLendOnLoan(); }
                    break;

                // Each case from here down opens a docked window through the single-instance
                // guard, unlike the modal entry cases above.
                case "单位台帐": ShowHistoryDetail(); break;

                case "账户余额":
                    ShowAccountBalance(); break;

                case "往来结算":
                    ShowOnLoanSettlement(); break;

                case "收款统计":
                    ShowCollectDate(); break;

                case "收款统计(年)":
                    ShowCollectMonth(); break;

                case "往来款台帐":
                    ShowOnLoanLedger(); break;

                case "往来款分析":
                    ShowSubjectTrendAnalyse(); break;

                case "按科目统计":
                    ShowStaSubject(); break;

                case "按业务员统计":
                    ShowStaPerson(); break;

                case "预算分析":
                    ShowBudget(); break;

                case "存款汇总":
                    ShowBankStat(); break;
            }
        }

        #region 打开数据库
        /// <summary>
        /// ShowDialog blocks until the loader dialog closes, and its result is not checked, so
        /// unlike the entry dialogs no refresh follows.
        /// </summary>
        private void OpenDatabase()
        {
            HomeFinancing.SysManage.dlgLoadDb dlgLoad = new HomeFinancing.SysManage.dlgLoadDb();
            dlgLoad.ShowDialog();
        }
        #endregion

        /// <summary>
        /// The entry dialogs below are all modal and follow one rule: the main view is refreshed
        /// only when the dialog returns OK, so a cancelled entry leaves the displayed data
        /// untouched. ShowLendOnLoan, the last, opens the outstanding-loan view instead.
        /// </summary>
        private void ShowInOutIn()
        {
            HomeFinancing.RecPay.dlgInOutIn dlg = new HomeFinancing.RecPay.dlgInOutIn();
            if (dlg.ShowDialog() == DialogResult.OK)
                Instance.RefreshAll();
        }

        private void ShowInOutOut()
        {
            HomeFinancing.RecPay.dlgInOutOut dlg = new HomeFinancing.RecPay.dlgInOutOut();
            if (dlg.ShowDialog() == DialogResult.OK)
                Instance.RefreshAll();
        }

        private void ShowTrans()
        {
            dlgTrans dlg = new dlgTrans();
            if (dlg.ShowDialog() == DialogResult.OK)
                Instance.RefreshAll();
        }

        private void ShowBorrow()
        {
            HomeFinancing.RecPay.dlgBorrow dlg = new HomeFinancing.RecPay.dlgBorrow();
            if (dlg.ShowDialog() == DialogResult.OK)
                Instance.RefreshAll();
        }

        private void ShowLend()
        {
            HomeFinancing.RecPay.dlgLend dlg = new HomeFinancing.RecPay.dlgLend();
            if (dlg.ShowDialog() == DialogResult.OK)
                Instance.RefreshAll();
        }

        /// <summary>
        /// Delegating to ShowOnLoanSettlement means this link and the settlement link open the same
        /// window type under the same open check.
        /// </summary>
        private void ShowLendOnLoan()
        {
            ShowOnLoanSettlement();
        }

        private void ShowHistoryDetail()
        {
            // The guard passes only the type's simple Name, so the check is keyed on that string;
            // a second click while the window is open returns without creating or focusing
            // anything.
            if (IsFormOpened(typeof(dlgHistoryDetail).Name)) return;
            dlgHistoryDetail dlg = new dlgHistoryDetail();
            // Show with the dock panel is non-modal: it returns at once, the window lives inside
            // the docking host, and nothing here waits for it or refreshes the main view
            // afterwards.
            dlg.Show(dockPanel);
        }

        private void ShowAccountBalance()
        {
            // The report windows use the fully qualified Report namespace for both the open check
            // and construction, so both refer to the same type.
            if (IsFormOpened(typeof(HomeFinancing.Report.dlgAccountBalance).Name)) return;
            HomeFinancing.Report.dlgAccountBalance dlg = new HomeFinancing.Report.dlgAccountBalance();
            dlg.Show(dockPanel);
        }

        private void ShowOnLoanSettlement()
        {
            // This check is shared with ShowOnLoanLedger, so whichever of the two links opens the
            // window first blocks the other until it closes.
            if (IsFormOpened(typeof(dlgOnLoan).Name)) return;
            dlgOnLoan dlg = new dlgOnLoan();
            dlg.Show(dockPanel);
        }

        private void ShowCollectDate()
        {
            if (IsFormOpened(typeof(HomeFinancing.Report.dlgCollectDate).Name)) return;
            HomeFinancing.Report.dlgCollectDate dlg = new HomeFinancing.Report.dlgCollectDate();
            dlg.Show(dockPanel);
        }

        private void ShowCollectMonth()
        {
            if (IsFormOpened(typeof(HomeFinancing.Report.dlgCollectMonth).Name)) return;
            HomeFinancing.Report.dlgCollectMonth dlg = new HomeFinancing.Report.dlgCollectMonth();
            dlg.Show(dockPanel);
        }

        private void ShowOnLoanLedger()
        {
            // Uses the same dlgOnLoan type check as ShowOnLoanSettlement and ShowLendOnLoan, so
            // while a view opened from any of these links is open, they all do nothing.
            if (IsFormOpened(typeof(dlgOnLoan).Name)) return;
            dlgOnLoan dlg = new dlgOnLoan();
            dlg.Show(dockPanel);
        }

        private void ShowSubjectTrendAnalyse()
        {
            if (IsFormOpened(typeof(HomeFinancing.Report.dlgSubjectTrendAnalyse).Name)) return;
            HomeFinancing.Report.dlgSubjectTrendAnalyse dlg = new HomeFinancing.Report.dlgSubjectTrendAnalyse();
            dlg.Show(dockPanel);
        }

        private void ShowStaSubject()
        {
            if (IsFormOpened(typeof(HomeFinancing.Report.dlgStaSubject).Name)) return;
            HomeFinancing.Report.dlgStaSubject dlg = new HomeFinancing.Report.dlgStaSubject();
            dlg.Show(dockPanel);
        }

        private void ShowStaPerson()
        {
            if (IsFormOpened(typeof(HomeFinancing.Report.dlgStaPerson).Name)) return;
            HomeFinancing.Report.dlgStaPerson dlg = new HomeFinancing.Report.dlgStaPerson();
            dlg.Show(dockPanel);
        }

        private void ShowBudget()
        {
            if (IsFormOpened(typeof(HomeFinancing.Report.dlgBudget).Name)) return;
            HomeFinancing.Report.dlgBudget dlg = new HomeFinancing.Report.dlgBudget();
            dlg.Show(dockPanel);
        }

        private void ShowBankStat()
        {
            // dlgBankStat is unqualified and is resolved through the namespace and using
            // directives of this file.
            if (IsFormOpened(typeof(dlgBankStat).Name)) return;
            dlgBankStat dlg = new dlgBankStat();
            dlg.Show(dockPanel);
        }

        #region 备份--backup
        /// <summary>
        /// Backup uses the docked, single-instance pattern rather than a modal dialog, so the user
        /// can keep working in other windows while it is open.
        /// </summary>
        private void Backup()
        {
            // Without this guard each click on the backup link would add another backup window to
            // the dock panel.
            if (IsFormOpened(typeof(HomeFinancing.SysManage.dlgBackup).Name)) return;
            HomeFinancing.SysManage.dlgBackup dlgBk = new HomeFinancing.SysManage.dlgBackup();

            dlgBk.Show(dockPanel);
        }
        #endregion
    }
}
