/*
 * Menu and context-menu handlers for the main MDI window, split out from the rest of the Main
 * class. Most handlers either open a modal dialog or show a docked window in dockPanel. Docked
 * windows that must exist only once go through ChildIsOpened first, which brings an open copy to
 * the front instead of creating another. Print, export and refresh are not handled here; they go
 * to the MDI children through the IPrint, IExport and IRefresh interfaces, so each child decides
 * what those actions mean for it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using WeifenLuo.WinFormsUI.Docking;
using ZalneNex.Interface;
using System.Data.SQLite;
using System.IO;
using ZalneNex;
using ZalneNex.General;
using HomeFinancing.Data;
using ZalneNex.Dev;

namespace HomeFinancing
{
	public partial class Main : System.Windows.Forms.Form
	{
		#region 事件

		#region 右键菜单

		//关闭所有窗口
		public void CloseAllChild()
		{
			// MdiChildren gives back an array, so closing forms inside the loop does not change
			// the collection being walked.
			Form[] forms = MdiChildren;
			foreach (Form f in forms)
			{
				GO.FormClose(f);
			}
		}

		// 判断待打开窗口是否已经打开，如果是，取消并发消息
		bool ChildIsOpened(string sType)
		{
			// A window matches when its DockHandler.FormText equals sType. Callers pass a full
			// type name, so this works only while each window's FormText holds that name. The
			// first match is activated, and true makes the caller return without creating a
			// duplicate.
			Form[] forms = MdiChildren;
			foreach (Form f in forms)
			{
				// Children that are not DockContent have no DockHandler and are skipped.
				if (f as DockContent != null)
				{
					if ((f as DockContent).DockHandler.FormText == sType)
					{
						// 激活
						((DockContent)f).DockHandler.Activate();
						return true;
					}
				}
			}
			return false;
		}

		public void 刷新()
		{
			Form[] forms = MdiChildren;
			foreach (Form f in forms)
			{
				// Children that do not implement IRefresh are skipped, and RefreshTheData gets a
				// null sender with empty arguments.
				IRefresh irf = f as IRefresh;
				if (irf != null)
				{
					irf.RefreshTheData(null, EventArgs.Empty);
				}
			}
		}

		//除了传入的窗口，其它窗口刷新
		public void 刷新(Form send)
		{
			Form[] forms = MdiChildren;
			foreach (Form f in forms)
			{
				IRefresh irf = f as IRefresh;
				// This is a reference comparison, so only the exact window passed in is left out.
				// Passing null refreshes every IRefresh child, just like the overload without a
				// parameter.
				if (irf != null && irf != send)
				{
					irf.RefreshTheData(null, EventArgs.Empty);
				}
			}
		}

		private void Refresh_Click(object sender, EventArgs e)
		{
			刷新();
		}

		//--------打-印
		private void PrintActiveForm()
		{
			Form activeframe = this.ActiveMdiChild;
			// If there is no active child, or it does not implement IPrint, the click does
			// nothing.
			if (activeframe != null)
			{
				IPrint m_instance = activeframe as IPrint;
				if (m_instance != null)
				{
					m_instance.Print(true);
				}
			}
		}

		//--------导-出
		private void ExportActiveForm()
		{
			Form activeframe = this.ActiveMdiChild;
			if (activeframe != null)
			{
				// Same rule as printing: only an active child that implements IExport is exported.
				IExport export = activeframe as IExport;
				if (export != null)
				{
					export.Export();
				}
			}
		}

		//--------退-出
		void menuClose_Click(object sender, EventArgs e)
		{
			CloseMainForm();
		}

		private void CloseMainForm()
		{
			this.Close();
		}

		/// <summary>
		/// The order is show, then focus, then maximize, so the window is visible before it is
		/// brought forward and resized.
		/// </summary>
		private void ShowMainForm()
		{
			ShowForm(this);
			FocusForm(this);
			SetMaximized(this, true);
		}

		private void ShowMain_Click(object sender, EventArgs e)
		{
			ShowMainForm();
		}

		private void MaximizeForm()
		{
			// An active child takes priority and is maximized itself. The main window is maximized
			// only when there is no active child and FocusForm returns true.
			if (HasActiveChild(this))
			{
				GetActiveChild(this).WindowState = FormWindowState.Maximized;
			}
			else if (FocusForm(this))
			{
				SetMaximized(this, true);
			}
		}

		private static void OpenFeedbackLink()
		{
			OpenUrl("");
		}

		private static void OpenContactLink()
		{
			OpenUrl("");
		}

		private void debugMenuItem1_Click(object sender, EventArgs e)
		{
			PrintAction();
		}

		private void debugMenuItem2_Click(object sender, EventArgs e)
		{
			ExportAction();
		}

		private void debugMenuItem3_Click(object sender, EventArgs e)
		{
			CheckDatabaseAction();
		}

		private void debugMenuItem4_Click(object sender, EventArgs e)
		{
			NotepadAction();
		}

		/// <summary>
		/// Items wired to this handler do nothing when clicked.
		/// </summary>
		private void emptyAction_Click(object sender, EventArgs e)
		{
		}

		private void payTypeMenuItem_Click(object sender, EventArgs e)
		{
			PayWaysAction();
		}

		#endregion

		#region 帮助

		private void ShowAbout()
		{
			dlgAbout f = new dlgAbout();
			f.ShowDialog();
		}

		private void OpenHelpFile()
		{
			string sFile = Path.Combine(Application.StartupPath, "");
			// When the help file is missing, v6D7iTIRngtIkQSAQSu is called instead of StartFile.
			if (!File.Exists(sFile))
			{
				v6D7iTIRngtIkQSAQSu("");
			}
			else
			{
				StartFile(sFile, false);
			}
		}

		private void HelpFile_Click(object sender, EventArgs e)
		{
			OpenHelpFile();
		}

		#endregion

		#region 功能菜单设置

		//--系统配置--
		private void ShowConfig()
		{
			HomeFinancing.SysManage.dlgConfig setting = new HomeFinancing.SysManage.dlgConfig();
			setting.ShowDialog();
		}

		private void SetConfig_Click(object sender, EventArgs e)
		{
			ShowConfig();
		}

		//----修改口令----
		private void ShowPassword()
		{
			HomeFinancing.SysManage.dlgPassword xp_Psw;
			// The check runs before construction, so a second click only activates the password
			// window that is already open.
			if (ChildIsOpened("HomeFinancing.SysManage.dlgPassword"))
			{
				return;
			}
			else
			{
				xp_Psw = new HomeFinancing.SysManage.dlgPassword();
			}
			xp_Psw.Show(dockPanel);
		}

		//----数据库修复检查----
		private void CheckDatabase()
		{
			HomeFinancing.SysManage.dlgDataCheck dDataClear = new HomeFinancing.SysManage.dlgDataCheck();
			// Only an OK result calls RefreshMain; closing the dialog any other way leaves the
			// views unchanged.
			if (dDataClear.ShowDialog() == DialogResult.OK)
			{
				RefreshMain(Instance);
			}
		}

		//----数据初始化----
		private void InitSysSetting_ItemClick(object sender, EventArgs e)
		{
			HomeFinancing.SysManage.dlgInit dInit = new HomeFinancing.SysManage.dlgInit();
			// After a confirmed initialization, every IRefresh child reloads its data.
			if (dInit.ShowDialog() == DialogResult.OK)
			{
				刷新();
			}
		}

		#endregion

		#region 基本信息维护

		//----基本信息设置----
		private void BasicInfo_ItemClick(object sender, EventArgs e)
		{
			HomeFinancing.Basic.dlgBasic b = new HomeFinancing.Basic.dlgBasic();
			b.ShowDialog();
		}

		//----收支项目设置----
		private void OutBudge_ItemClick(object sender, EventArgs e)
		{
			ShowSubjectEditor(SubjectType.收入项目);
		}

		//----账户管理----
		private void Account_ItemClick(object sender, EventArgs e)
		{
			HomeFinancing.Basic.dlgAccount f = new HomeFinancing.Basic.dlgAccount();
			// There is no ChildIsOpened check here, so each click adds another account document
			// tab.
			f.Show(dockPanel, DockState.Document);
		}

		//----账户收支----
		private void Subject2Account_ItemClick(object sender, EventArgs e)
		{
			ShowSubject2Account();
		}

		/// <summary>
		/// 科目-账户对应窗口
		/// </summary>
		private void ShowSubject2Account()
		{
			HomeFinancing.Basic.dlgSubject dlg;
			if (ChildIsOpened("HomeFinancing.Basic.dlgSubject"))
			{
				return;
			}
			else
			{
				dlg = new HomeFinancing.Basic.dlgSubject();
			}
			dlg.Show(dockPanel);
		}

		/// <summary>
		/// 支付方式设置窗口
		/// </summary>
		private void ShowPayWays()
		{
			HomeFinancing.Basic.dlgPayType f;
			if (ChildIsOpened("HomeFinancing.Basic.dlgPayType"))
			{
				return;
			}
			else
			{
				f = new HomeFinancing.Basic.dlgPayType();
			}

			f.Show(dockPanel);
		}

		/// <summary>
		/// 显示行记本编辑窗口
		/// </summary>
		private void ShowNotepadSet()
		{
			Basic.dlgNotebook f;
			// typeof(...).FullName yields the same kind of full type name the other callers write
			// out as literals, and it follows the class if it is renamed.
			if (ChildIsOpened(typeof(Basic.dlgNotebook).FullName))
			{
				return;
			}
			else
			{
				f = new Basic.dlgNotebook();
			}
			f.Show(dockPanel);
		}

		#endregion

		#region 应用交易

		//----定期收支设置----
		private void regularSetting_Click(object sender, EventArgs e)
		{
			ShowRegularSetting();
		}

		//----添加一笔收支----
		private void AddMoneyTransfer_ItemClick(object sender, EventArgs e)
		{
			// Like the account window, each click opens a new document, so several entry windows
			// can be open at once.
			HomeFinancing.Basic.dlgRegular f = new HomeFinancing.Basic.dlgRegular();
			f.Show(dockPanel, DockState.Document);
		}

		//----收支项目统计----
		private void ProjectStatistics_ItemClick(object sender, EventArgs e)
		{
			ToggleStatistics();
		}

		#endregion

		#endregion

		#region 检查更新

		private void ShowUpgrate()
		{
			HomeFinancing.Help.dlgUpgrate f;
			if (ChildIsOpened("HomeFinancing.Help.dlgUpgrate"))
			{
				return;
			}
			else
			{
				f = new HomeFinancing.Help.dlgUpgrate();
			}
			
			// The update window is single-instance through the ChildIsOpened check above.
			f.Show(dockPanel);
		}

		private void Upgrate_Click(object sender, EventArgs e)
		{
			ShowUpgrate();
		}

		#endregion

		#region 注册登记

		//----注册-----
		private void ShowRegister()
		{
			HomeFinancing.SysManage.dlgReg f = new HomeFinancing.SysManage.dlgReg();
			// The dialog result is not read, so nothing here changes after registration.
			f.ShowDialog();
		}

		#endregion

		#region 帮助菜单

		private void ShowHelpBook()
		{
			HomeFinancing.Help.dlgBook f;
			if (ChildIsOpened("HomeFinancing.Help.dlgBook"))
			{
				return;
			}
			else
			{
				f = new HomeFinancing.Help.dlgBook();
			}

			// The help book follows the same single-instance pattern: an open copy is activated
			// instead of creating a new one.
			f.Show(dockPanel);
		}

		#endregion
	}
}
