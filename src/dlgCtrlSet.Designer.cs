namespace HomeFinancing
{
    partial class dlgCtrlSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.SuspendLayout();
            // 
            // navBar
            // 
            this.navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBar.Groups.Add(NewGroup("日常记账", "流水账", "货款", "往来款", "借款", "外借", "在借往来款", "往来款汇总"));
            this.navBar.Groups.Add(NewGroup("报表", "单位台帐", "账户余额", "往来结算", "收款统计", "收款统计(年)", "往来款台帐",
                "往来款分析", "按科目统计", "按业务员统计", "预算分析", "存款汇总"));
            this.navBar.Groups.Add(NewGroup("系统", "数据库", "导出", "备份", "恢复", "关于程序"));
            this.navBar.Name = "navBar";
            this.navBar.TabIndex = 0;
            // 
            // dlgCtrlSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(180, 500);
            this.Controls.Add(this.navBar);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft;
            this.Name = "dlgCtrlSet";
            this.TabText = "导航";
            this.Text = "导航";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl navBar;
    }
}
