/*
 * Runs the main window of a Windows Forms app, which stays hidden while Main_Load opens the
 * database file, shows a login dialog and runs a chain of checks. Only when every check passes
 * does the window appear, the timer start and two panels dock. m_bStarting is set in the
 * constructor and cleared only at the end of a successful load, so closing during startup skips
 * the exit prompt. FormClosing then saves config, removes the tray icon, stops the timer and
 * closes the database.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using HomeFinancing.SysManage;
using ZalneNex.Dev;

namespace HomeFinancing
{
	public partial class Main : Form
	{
		public Main()
		{
			InitializeComponent();
			SetLocalization(new DevLocalization());
			LoadConfig();
			InitMainWindow();
			// Instance is assigned only after localization, config and window setup have run.
			Instance = this;

			// Stays true through every early return in Main_Load, so those closes happen without a
			// confirmation question.
			m_bStarting = true;
		}

		private void relayArgs(params string[] args)
		{
			HandleArgs(args);
		}

		private void Main_FormClosing(object sender, FormClosingEventArgs e)
		{
			// During startup the question is skipped; otherwise answering no cancels the close and
			// leaves the database open.
			if( !m_bStarting && !MsgQuestion(string.Format("Exit System?", HoLgGDIOTUn9EBXrKGy())) ) {
				e.Cancel = true;
				return;
			}

			SaveConfigAndRemoveTray();
			timer.Stop();
			CloseDatabase(MymwU0I28Gs4eDkenBd());
		}

		private void Main_Load(object sender, EventArgs e)
		{
			this.Visible = false;

			string sDbFile = FormatText(GetDbFilePath(GetDataFolder()), "");
			if( !TryOpenDatabase(MymwU0I28Gs4eDkenBd(), sDbFile) ) {
				v6D7iTIRngtIkQSAQSu("");
				// Close is queued with BeginInvoke rather than called from inside the Load
				// handler; each failure path below does the same.
				BeginInvoke(new MethodInvoker(Close));
				return;
			}

			dlgLogin dlg = new dlgLogin();
			if( dlg.ShowDialog() == DialogResult.Cancel ) {
				BeginInvoke(new MethodInvoker(Close));
				return;
			}

			if( !checkRegistration() ) {
				return;
			}

			connectStatusLabel.Text = string.Format("{0}", HoLgGDIOTUn9EBXrKGy());
			this.Text = HoLgGDIOTUn9EBXrKGy();
			notifyIcon.Text = HoLgGDIOTUn9EBXrKGy();

			if( xGNKI9IWUn7SBIbqCTk(MymwU0I28Gs4eDkenBd()) ) {
				v6D7iTIRngtIkQSAQSu("");
				BeginInvoke(new MethodInvoker(Close));
				return;
			}

			if( geqnPjIiqIPPv9D3Ghs(MymwU0I28Gs4eDkenBd()) ) {
				MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				if( !ULdinVIFGp1KNNIicAZ(MymwU0I28Gs4eDkenBd()) ) {
					v6D7iTIRngtIkQSAQSu("");
					BeginInvoke(new MethodInvoker(Close));
					return;
				}
			}

			cnsgZ8IBZXul5IH3ueh();
			m_bStarting = false;
			this.Visible = true;
			startHeartbeat();

			if( okDZE7ITK6lsgPsBmoq() ) {
				c8wIdiIuPBrMN2d2yAo(ymbBHsI4F5p44kUELvP());
			}
			setupPanelAction();
		}
		private void setupPanelAction()
		{
		    DockContent dlg = new dlgCtrlSet(this);
		    dlg.Show(dockPanel, DockState.DockLeft);
		    // DockPanel reads a portion above 1 as pixels, so the left pane is 180 pixels wide.
		    dockPanel.DockLeftPortion = 180d;

		    dlg = new dlgHistoryDetail();
		    dlg.Show(dockPanel, DockState.Document);
		}
		private bool checkRegistration()
		{
		    defaultSkinMenuItem.ShortcutKeys = Keys.F12;
		    defaultLayoutMenuItem.ShortcutKeys = Keys.F11;

		    RegServer rs = new RegServer();
		    if (MnZk2vI3F8O6PRdFs4j(rs))
		    {
		        Jc1TOuImSB1VuCOFwXU(true);
		        donateMenuItem.Enabled = false;
		    }
		    else
		    {
		        dbPathStatusLabel.Text = HoLgGDIOTUn9EBXrKGy();
		    }
		    this.Text = HoLgGDIOTUn9EBXrKGy();
			return true;
		}

		#region check attempt

		private void startHeartbeat()
		{
			timer.Enabled = true;
			if(SysCfg.ENABLE_WEB_TIMER)
			{
				string sMsgInfo;
				sMsgInfo = string.Format("We are very sory to tell you, your account [{0}/{1}] has been locked by admin",
				                           RegServer.USER_NAME,RegServer.USER_ID);
				// The interval is 1*40*1000 = 40000, passed with the lock message.
				CMDOBxIP1eM5BR9QEBF(1*40*1000, sMsgInfo);
			}
			notifyIcon.ShowBalloonTip(100,
			                                "Software Period",
			                                string.Format("can use remain [ {0} days ]", getRemainDays()),
			                                ToolTipIcon.Info);
		}
		private void reminderTip_Tick(object sender, EventArgs e)
		{
		    messageStatusLabel.Text = FormatText("Time: {0}", GetNowText());
		    if(true == SysCfg.m_bUseHourAlarm)
		    {
		        DateTime dtHour = DateTime.Now;
		        // The balloon shows only when a tick falls exactly on second zero of minute zero;
		        // the minute and second come from separate DateTime.Now reads.
		        if(dtHour.Minute == 0 && DateTime.Now.Second == 0)
		        {
		            string sInfo;
		            sInfo = string.Format("Now:{0}", DateTime.Now.Hour);
		            notifyIcon.ShowBalloonTip(100, HoLgGDIOTUn9EBXrKGy(), sInfo, ToolTipIcon.Info);
		        }
		    }
		}

		#endregion

		#region quick function
        public bool DoCheck()
        {
            long nDayInterval = 0;
            
            nDayInterval = getRemainDays();
            
		    return true;            
        }
        public bool DoCheckFree()
        {
            long nDayInterval = 0;
            
			// Returns false before any day count is queried when okDZE7ITK6lsgPsBmoq is true.
			if(  okDZE7ITK6lsgPsBmoq() == true ){
				return false;
			}

            nDayInterval = getRemainDays();

            // With fewer than 300 remaining days, wbIWGAIVLKNJZXjAFYs is not called.
            if(nDayInterval < 300 )
			{
				return false;
			}
		    wbIWGAIVLKNJZXjAFYs("Regist");
		    return true;		    
        }
		private long getRemainDays()
		{
		    string strReg = @"select liceTTl - julianday('now','localtime') from regist_code";
		    
		    long nDayInterval = (long)TySNQDIdDG1Tnh2rkAa(MymwU0I28Gs4eDkenBd(), strReg);
            return nDayInterval;
		}

		private void openDataDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
		    OpenDataFolder();
		}

		#endregion

	}
}
