using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HomeFinancing.Data;
using WeifenLuo.WinFormsUI.Docking;
using ZalneNex;
using ZalneNex.Dev;
using PublicFunc = ZalneNex.PublicFunc;
using ZalneNex.Utility;

namespace HomeFinancing.SysManage
{
    /// <summary>
    /// 备份：把打开的数据库复制到选定的文件
    /// </summary>
    public class dlgBackup : DockContent
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl备份;
        private TextEdit textEdit备份文件;
        private SimpleButton btnBackupBrowse;
        private SimpleButton btnBackup;

        public dlgBackup()
        {
            InitializeComponent();
        }

        private void dlgBackup_Load(object sender, EventArgs e)
        {
            // 默认备份到数据库旁，文件名带日期
            string strDb = DataMgr.Instance.FileName;
            // With no database file name, the field is left empty for the user to fill.
            if (!string.IsNullOrEmpty(strDb))
            {
                // GetFullPath lets a bare relative name still yield a directory. For example,
                // HomeFinancing.db gives HomeFinancing_yyyyMMdd.bak beside it, with today's date
                // filled in.
                textEdit备份文件.Text = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(strDb)),
                    Path.GetFileNameWithoutExtension(strDb) + DateTime.Now.ToString("_yyyyMMdd") + ".bak");
            }
        }

        private void btnBackupBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "备份文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                dlg.FileName = textEdit备份文件.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    textEdit备份文件.Text = dlg.FileName;
                }
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (DevFunc.TextEditMsgEmpty(textEdit备份文件, "请选择备份文件!"))
            {
                return;
            }
            // The trimmed name is the one copied to and reported.
            string strFile = textEdit备份文件.Text.Trim();

            // The open database file is copied as it stands. A false result is reported, and the
            // success message is not shown.
            if (!DlFile.Copy(DataMgr.Instance.FileName, strFile))
            {
                PublicFunc.MsgError("备份失败!");
                return;
            }
            MessageBox.Show("已备份到 " + strFile, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
            this.labelControl备份 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit备份文件 = new DevExpress.XtraEditors.TextEdit();
            this.btnBackupBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackup = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl备份.Location = new System.Drawing.Point(16, 20);
            this.labelControl备份.Name = "labelControl备份";
            this.labelControl备份.Text = "备份到:";
            this.textEdit备份文件.Location = new System.Drawing.Point(16, 42);
            this.textEdit备份文件.Name = "textEdit备份文件";
            this.textEdit备份文件.Size = new System.Drawing.Size(340, 21);
            this.textEdit备份文件.TabIndex = 0;
            this.btnBackupBrowse.Location = new System.Drawing.Point(362, 41);
            this.btnBackupBrowse.Name = "btnBackupBrowse";
            this.btnBackupBrowse.Size = new System.Drawing.Size(32, 23);
            this.btnBackupBrowse.TabIndex = 1;
            this.btnBackupBrowse.Text = "...";
            this.btnBackupBrowse.Click += new System.EventHandler(this.btnBackupBrowse_Click);
            this.btnBackup.Location = new System.Drawing.Point(400, 41);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 23);
            this.btnBackup.TabIndex = 2;
            this.btnBackup.Text = "备份";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 84);
            this.Controls.Add(this.labelControl备份);
            this.Controls.Add(this.textEdit备份文件);
            this.Controls.Add(this.btnBackupBrowse);
            this.Controls.Add(this.btnBackup);
            this.Name = "dlgBackup";
            this.Text = "备份";
            this.Load += new System.EventHandler(this.dlgBackup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
