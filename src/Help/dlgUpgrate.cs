using System;
using DevExpress.XtraEditors;
using WeifenLuo.WinFormsUI.Docking;

namespace HomeFinancing.Help
{
    /// <summary>
    /// 检查更新：显示安装的版本与更新服务器的答复
    /// </summary>
    public class dlgUpgrate : DockContent
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl当前版本;
        private LabelControl labelControl结果;

        public dlgUpgrate()
        {
            InitializeComponent();
        }

        private void dlgUpgrate_Load(object sender, EventArgs e)
        {
            // The assembly version is used both for the label and for the comparison.
            Version installed = typeof(dlgUpgrate).Assembly.GetName().Version;
            labelControl当前版本.Text = "当前版本: " + installed;
            // GetNewerVersion is called synchronously in Load, so the labels fill only after it
            // returns. Null means no newer version and shows the up-to-date message.
            Version newer = UpgradeServer.GetNewerVersion(installed);
            labelControl结果.Text = newer == null ? "没有发现新版本，当前已是最新版本。" : "发现新版本: " + newer;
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
            this.labelControl当前版本 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl结果 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.labelControl当前版本.Location = new System.Drawing.Point(24, 24);
            this.labelControl当前版本.Name = "labelControl当前版本";
            this.labelControl结果.Location = new System.Drawing.Point(24, 54);
            this.labelControl结果.Name = "labelControl结果";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 100);
            this.Controls.Add(this.labelControl当前版本);
            this.Controls.Add(this.labelControl结果);
            this.Name = "dlgUpgrate";
            this.Text = "检查更新";
            this.Load += new System.EventHandler(this.dlgUpgrate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
