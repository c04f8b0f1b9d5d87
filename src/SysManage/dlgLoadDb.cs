using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HomeFinancing.Data;
using ZalneNex;
using ZalneNex.Dev;
using PublicFunc = ZalneNex.PublicFunc;

namespace HomeFinancing.SysManage
{
    /// <summary>
    /// 打开数据库：选择数据库文件，代替当前的数据库打开；文件不存在时按结构新建
    /// </summary>
    public class dlgLoadDb : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl文件;
        private TextEdit textEdit文件;
        private SimpleButton btnBrowse;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public dlgLoadDb()
        {
            InitializeComponent();
        }

        private void dlgLoadDb_Load(object sender, EventArgs e)
        {
            // The currently open file is the starting point for the choice.
            textEdit文件.Text = DataMgr.Instance.FileName;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // A name that does not exist yet may be given: it becomes a new database.
                dlg.CheckFileExists = false;
                dlg.Filter = "数据库文件(*.db)|*.db|所有文件(*.*)|*.*";
                dlg.FileName = textEdit文件.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    textEdit文件.Text = dlg.FileName;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (DevFunc.TextEditMsgEmpty(textEdit文件, "请选择数据库文件!"))
            {
                return;
            }
            // The trimmed name is used both to open the file and for the setting.
            string strFile = textEdit文件.Text.Trim();

            try
            {
                // When Open throws, the error is shown with the file name. The setting is not
                // changed, the windows are not refreshed, and the dialog stays open.
                DataMgr.Instance.Open(strFile);
            }
            catch (Exception ex)
            {
                PublicFunc.ShowExceptionErr(ex, MethodBase.GetCurrentMethod(), new string[] { strFile });
                return;
            }
            // 下次启动时打开此数据库
            SysCfg.m_strDbFile = strFile;

            // Main.OpenDatabase does not refresh, so the open windows are reloaded from here.
            if (Main.Instance != null)
            {
                // Without a main window there is nothing to reload.
                Main.Instance.RefreshAll();
            }
            // The dialog closes with OK only after the file has opened.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl文件 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit文件 = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl文件.Location = new System.Drawing.Point(12, 19);
            this.labelControl文件.Name = "labelControl文件";
            this.labelControl文件.Text = "数据库文件:";
            this.textEdit文件.Location = new System.Drawing.Point(90, 16);
            this.textEdit文件.Name = "textEdit文件";
            this.textEdit文件.Size = new System.Drawing.Size(300, 21);
            this.textEdit文件.TabIndex = 0;
            this.btnBrowse.Location = new System.Drawing.Point(396, 15);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(32, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnOK.Location = new System.Drawing.Point(272, 56);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "打开";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(353, 56);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 92);
            this.Controls.Add(this.labelControl文件);
            this.Controls.Add(this.textEdit文件);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgLoadDb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打开数据库";
            this.Load += new System.EventHandler(this.dlgLoadDb_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
