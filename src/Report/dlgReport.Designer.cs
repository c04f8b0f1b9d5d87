namespace HomeFinancing.Report
{
    partial class dlgReport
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl从 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit从 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl到 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit到 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl年份 = new DevExpress.XtraEditors.LabelControl();
            this.numericUpDown年份 = new System.Windows.Forms.NumericUpDown();
            this.labelControl收支项目 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit收支项目 = new DevExpress.XtraEditors.GridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown年份)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.AutoSize = true;
            this.panelFilter.Controls.Add(this.labelControl从);
            this.panelFilter.Controls.Add(this.dateEdit从);
            this.panelFilter.Controls.Add(this.labelControl到);
            this.panelFilter.Controls.Add(this.dateEdit到);
            this.panelFilter.Controls.Add(this.labelControl年份);
            this.panelFilter.Controls.Add(this.numericUpDown年份);
            this.panelFilter.Controls.Add(this.labelControl收支项目);
            this.panelFilter.Controls.Add(this.gridLookUpEdit收支项目);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Padding = new System.Windows.Forms.Padding(3);
            // 
            // labelControl从
            // 
            this.labelControl从.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl从.Name = "labelControl从";
            this.labelControl从.Text = "日期从";
            // 
            // dateEdit从
            // 
            this.dateEdit从.Name = "dateEdit从";
            this.dateEdit从.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit从.Size = new System.Drawing.Size(110, 21);
            this.dateEdit从.EditValueChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // labelControl到
            // 
            this.labelControl到.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl到.Name = "labelControl到";
            this.labelControl到.Text = "到";
            // 
            // dateEdit到
            // 
            this.dateEdit到.Name = "dateEdit到";
            this.dateEdit到.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit到.Size = new System.Drawing.Size(110, 21);
            this.dateEdit到.EditValueChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // labelControl年份
            // 
            this.labelControl年份.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl年份.Name = "labelControl年份";
            this.labelControl年份.Text = "年份";
            // 
            // numericUpDown年份
            // 
            this.numericUpDown年份.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDown年份.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            this.numericUpDown年份.Name = "numericUpDown年份";
            this.numericUpDown年份.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown年份.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numericUpDown年份.ValueChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // labelControl收支项目
            // 
            this.labelControl收支项目.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl收支项目.Name = "labelControl收支项目";
            this.labelControl收支项目.Text = "收支项目";
            // 
            // gridLookUpEdit收支项目
            // 
            this.gridLookUpEdit收支项目.Name = "gridLookUpEdit收支项目";
            this.gridLookUpEdit收支项目.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit收支项目.Size = new System.Drawing.Size(220, 21);
            this.gridLookUpEdit收支项目.EditValueChanged += new System.EventHandler(this.RefreshTheData);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // dlgReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelFilter);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "dlgReport";
            this.Load += new System.EventHandler(this.dlgReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown年份)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.FlowLayoutPanel panelFilter;
        private DevExpress.XtraEditors.LabelControl labelControl从;
        private DevExpress.XtraEditors.DateEdit dateEdit从;
        private DevExpress.XtraEditors.LabelControl labelControl到;
        private DevExpress.XtraEditors.DateEdit dateEdit到;
        private DevExpress.XtraEditors.LabelControl labelControl年份;
        private System.Windows.Forms.NumericUpDown numericUpDown年份;
        private DevExpress.XtraEditors.LabelControl labelControl收支项目;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit收支项目;
    }
}
