/*
 * A dockable window, allowed only in the left dock area, that holds one grid lookup editor and
 * fills it when the form loads by passing the editor and SubjectType.收入项目 to
 * DevGridLookUpEditListInstance.SubjectQuery.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev;
using HomeFinancing.Data;
using HomeFinancing.TempInstance;
using DevExpress.XtraEditors.Controls;
using WeifenLuo.WinFormsUI.Docking;

namespace HomeFinancing
{
	public class dlgTotal : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		private IContainer components;

		#region UI标准代码

		public dlgTotal()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private DevExpress.XtraEditors.GridLookUpEdit grdlukSubject;
		/// <summary>
		/// Supplies the dropdown grid for grdlukSubject, which InitializeComponent assigns to the
		/// editor's Properties.View.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView grdviewSubject;
		private void InitializeComponent()
		{
			this.grdlukSubject = new DevExpress.XtraEditors.GridLookUpEdit();
			this.grdviewSubject = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.grdlukSubject.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdviewSubject)).BeginInit();
			this.SuspendLayout();
			// 
			// grdlukSubject
			// 
			this.grdlukSubject.Location = new System.Drawing.Point(130, 96);
			this.grdlukSubject.Name = "grdlukSubject";
			this.grdlukSubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.grdlukSubject.Properties.View = this.grdviewSubject;
			this.grdlukSubject.Size = new System.Drawing.Size(254, 21);
			this.grdlukSubject.TabIndex = 0;
			// 
			// grdviewSubject
			// 
			this.grdviewSubject.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.grdviewSubject.Name = "grdviewSubject";
			this.grdviewSubject.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdviewSubject.OptionsView.ShowGroupPanel = false;
			// 
			// dlgTotal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(537, 431);
			this.Controls.Add(this.grdlukSubject);
			this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft;
			this.Name = "dlgTotal";
			this.TabText = "统计详情";
			this.Text = "统计详情";
			this.Load += new System.EventHandler(this.dlgTotal_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdlukSubject.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdviewSubject)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private void dlgTotal_Load(object sender, System.EventArgs e)
		{
			// Runs on Load rather than in the constructor, so InitializeComponent has already
			// created the editor and attached its view.
			DevGridLookUpEditListInstance.SubjectQuery(this.grdlukSubject, SubjectType.收入项目);
		}
	}
}
