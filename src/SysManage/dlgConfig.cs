using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace HomeFinancing.SysManage
{
    /// <summary>
    /// 系统配置：整点报时与启动时打开的数据库文件，保存在程序的配置文件中
    /// </summary>
    public class dlgConfig : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private CheckBox checkEdit整点报时;
        private LabelControl labelControl数据库;
        private TextEdit textEdit数据库;
        private SimpleButton btnBrowse;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public dlgConfig()
        {
            InitializeComponent();
        }

        private void dlgConfig_Load(object sender, EventArgs e)
        {
            checkEdit整点报时.Checked = SysCfg.m_bUseHourAlarm;
            textEdit数据库.Text = SysCfg.m_strDbFile;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // A name that does not exist yet may be chosen.
                dlg.CheckFileExists = false;
                dlg.Filter = "数据库文件(*.db)|*.db|所有文件(*.*)|*.*";
                dlg.FileName = textEdit数据库.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    textEdit数据库.Text = dlg.FileName;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is checked here. An empty database name is saved as "", and on the next Load
            // that keeps the default file.
            SysCfg.m_bUseHourAlarm = checkEdit整点报时.Checked;
            SysCfg.m_strDbFile = textEdit数据库.Text.Trim();
            // Only the setting is written. The database that is open now stays open. Cancel closes
            // without writing anything.
            SysCfg.Save();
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
            this.checkEdit整点报时 = new System.Windows.Forms.CheckBox();
            this.labelControl数据库 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit数据库 = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.checkEdit整点报时.AutoSize = true;
            this.checkEdit整点报时.Location = new System.Drawing.Point(14, 14);
            this.checkEdit整点报时.Name = "checkEdit整点报时";
            this.checkEdit整点报时.TabIndex = 0;
            this.checkEdit整点报时.Text = "整点报时";
            this.labelControl数据库.Location = new System.Drawing.Point(14, 50);
            this.labelControl数据库.Name = "labelControl数据库";
            this.labelControl数据库.Text = "数据库文件:";
            this.textEdit数据库.Location = new System.Drawing.Point(92, 47);
            this.textEdit数据库.Name = "textEdit数据库";
            this.textEdit数据库.Size = new System.Drawing.Size(298, 21);
            this.textEdit数据库.TabIndex = 1;
            this.btnBrowse.Location = new System.Drawing.Point(396, 46);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(32, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnOK.Location = new System.Drawing.Point(272, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(353, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 124);
            this.Controls.Add(this.checkEdit整点报时);
            this.Controls.Add(this.labelControl数据库);
            this.Controls.Add(this.textEdit数据库);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统配置";
            this.Load += new System.EventHandler(this.dlgConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
