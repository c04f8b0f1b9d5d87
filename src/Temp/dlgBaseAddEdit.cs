using F1uoICraSOFUMyOs4x;
using System.Drawing;
using System.Windows.Forms;
using ZalneNex.Crack;
using System.ComponentModel;

namespace HomeFinancing.Temp
{
	public class dlgBaseAddEdit : DevExpress.XtraEditors.XtraForm
	{
		public dlgBaseAddEdit()
		{
			this.InitializeComponent();
		}

		public long EditID
		{
			get
			{
				return this.m_nEditID;
			}
			set
			{
				this.m_nEditID = value;
				// Setting EditID always switches to edit mode, which replaces the form caption.
				// Set EditCaption first, or the caption becomes the old value.
				this.IsEdit = true;
			}
		}

		public string EditCaption
		{
			get
			{
				return this.m_strEditCaption;
			}
			set
			{
				this.m_strEditCaption = value;
			}
		}

		public bool IsEdit
		{
			get
			{
				return this.m_bIsEdit;
			}
			set
			{
				this.m_bIsEdit = value;
				// The caption is replaced even when IsEdit is set to false.
				this.Text = this.m_strEditCaption;
			}
		}

		public long CopyID
		{
			get
			{
				return this.m_nCopyID;
			}
			set
			{
				this.m_nCopyID = value;
				// Only a positive id marks a copy, so zero or a negative value clears copy mode.
				this.m_bIsCopy = (this.m_nCopyID > 0L);
			}
		}

		[Category("FormCtrl"), Description("指示是否自动在按下Enter时,是否自动使下一控件获取焦点")]
		public bool AutoSenKey
		{
			get
			{
				return this.m_bAutoSendKey;
			}
			set
			{
				// KeyPreview is forced on even when the flag is set to false, so the form still
				// sees keys first.
				base.KeyPreview = true;
				this.m_bAutoSendKey = value;
			}
		}

		/// <summary>
		/// Add mode runs only after the file check. Edit mode also needs DoCheckFree to return
		/// false. Any failed check returns false without calling Add or Edit.
		/// </summary>
		public bool Exec()
		{
			if (CrackHandler.Instance.CheckFile())
			{
				if (!this.m_bIsEdit)
				{
					return this.Add();
				}
				if (!Main.Instance.DoCheckFree())
				{
					return this.Edit();
				}
			}
			return false;
		}

		/// <summary>
		/// Both defaults report success. Derived dialogs override them to do the real save.
		/// </summary>
		protected virtual bool Add()
		{
			return true;
		}

		protected virtual bool Edit()
		{
			return true;
		}

		private void dlgBaseAddEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (!this.m_bAutoSendKey)
			{
				return;
			}
			if (e.KeyCode == Keys.Return)
			{
				SendKeys.Send(myqyWgPRbsQ3LQqWIl.NTadUjWB7X(14070));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Appearance.BackColor = Color.FromArgb(227, 239, 255);
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(341, 318);
			base.KeyPreview = true;
			this.LookAndFeel.SkinName = myqyWgPRbsQ3LQqWIl.NTadUjWB7X(14084);
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Name = myqyWgPRbsQ3LQqWIl.NTadUjWB7X(14096);
			this.Text = myqyWgPRbsQ3LQqWIl.NTadUjWB7X(14128);
			base.KeyDown += this.dlgBaseAddEdit_KeyDown;
			this.ResumeLayout(false);
		}

		protected bool m_bIsEdit;

		protected long m_nEditID;

		protected bool m_bIsCopy;

		protected long m_nCopyID;

		private string m_strEditCaption;

		private bool m_bAutoSendKey;

		private IContainer components;
	}
}
