/*
 * A dialog that records a lend bill (OperType.借出) and fills in its amount when it opens to edit or
 * copy a bill. Saving runs CheckInput first, then GetInfo turns the editors into a BillInfo, and
 * then Add or Edit runs that bill's statements in one DataMgr.Instance transaction. The
 * transaction commits only if every statement reports at least one affected row; otherwise it
 * rolls back and an error message is shown. The m_bIsEdit, m_bIsCopy, m_editInfo and m_copyInfo
 * values it reads come from the base class.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex;
using ZalneNex.Dev;
using PublicFunc = ZalneNex.PublicFunc;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using HomeFinancing.Temp;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
namespace HomeFinancing.RecPay
{
	public class dlgLend : dlgBorrowBsae
	{
		private System.ComponentModel.IContainer components;

		public dlgLend()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Wired to Load in InitializeComponent. If both flags are set, the copy branch runs
		/// second, so its amount wins.
		/// </summary>
		private void dlgLend_Load(object sender, EventArgs e)
		{
			if (m_bIsEdit)
			{
				calcEdit收支金额.Value = (decimal)m_editInfo.支出;
			}
			if (m_bIsCopy)
			{
				dateEdit日期.EditValue = DateTime.Now;
				calcEdit收支金额.EditValue = m_copyInfo.支出;
			}
		}
		protected override void BaseLoadInit()
		{
			// The expense-item lookup is filled with subjects of type 支出项目 only.
			HomeFinancing.TempInstance.DevGridLookUpEditListInstance.SubjectQuery(gridLookUpEdit收支项目 , SubjectType.支出项目);
		}
		protected override bool Add()
		{
			BillInfo info;
			bool bRet;
			string sql = "";
			if (!CheckInput() )
			{
				return false;
			}
			info = GetInfo();
			bRet = false;
			sql = "";
			try
			{
				DataMgr.Instance.BeginTrans();
				// 摘要 and 相关人员 pass through EscapeSql before being placed into the formatted text;
				// the other values are inserted as they are.
				sql = string.Format(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(18518) , info.日期.ToString(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(18824) ) , info.账户ID , info.支付方式ID , info.经手人ID, info.支出 , info.操作类型ID , EscapeSql(info.摘要) , EscapeSql(info.相关人员) , info.还款日期.ToString(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(18866) ) , info.欠额 , info.收支项目ID );
				// A statement that touches zero rows counts as a failure, so the later steps are
				// skipped and the transaction rolls back.
				bRet = DataMgr.Instance.ExecuteNonQuery(sql) > 0;
				if (bRet)
				{
					sql = string.Format(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(18890) , info.支出 , info.账户ID);
					bRet = DataMgr.Instance.ExecuteNonQuery(sql) > 0;
				}
				if (bRet)
				{
					DataMgr.Instance.Commit();
				}
				else
				{
					DataMgr.Instance.Rollback();
				}
			}
			catch (Exception ee)
			{
				bRet = false;
				DataMgr.Instance.Rollback();
				// sql holds the last formatted statement, so the error report shows that text
				// together with the exception.
				PublicFunc.ShowExceptionErr(ee , MethodBase.GetCurrentMethod() , new string[] { sql });
			}
			if (!bRet)
			{
				PublicFunc.MsgError(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(18978) );
				return false;
			}
			// Setting DialogResult on a modal WinForms form closes it.
			DialogResult = DialogResult.OK;
			return true;
		}
		protected override bool Edit()
		{
			BillInfo info;
			bool bRet;
			string sql = "";
			if (!CheckInput() )
			{
				return false;
			}
			info = GetInfo();
			bRet = false;
			sql = "";
			try
			{
				DataMgr.Instance.BeginTrans();
				// The row is chosen by m_editInfo.ID, the bill that was loaded for editing.
				sql = string.Format(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(18992) , info.日期.ToString(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19264) ) , info.账户ID , info.支付方式ID , info.经手人ID, info.支出 , info.操作类型ID , EscapeSql(info.摘要) , EscapeSql(info.相关人员) , info.还款日期.ToString(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19306) ) , info.欠额 , m_editInfo.ID );
				bRet = DataMgr.Instance.ExecuteNonQuery(sql) > 0;
				if (bRet)
				{
					// The update above takes no expense item, so the chosen one is saved here.
					bRet = DataMgr.Instance.ExecuteNonQuery("UPDATE t_Bill SET 收支项目 = @p0 WHERE ID = @p1", info.收支项目ID, m_editInfo.ID) > 0;
				}
				if (bRet)
				{
					// This step takes the stored bill's amount and account, and the next step
					// takes the new ones. For example, moving a bill from 100 on account 1 to 150
					// on account 2 runs this with (100, 1) and the next with (150, 2).
					sql = string.Format(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19330) , m_editInfo.支出 , m_editInfo.账户ID);
					bRet = DataMgr.Instance.ExecuteNonQuery(sql) > 0;
				}
				if (bRet)
				{
					sql = string.Format(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19418) , info.支出 , info.账户ID);
					bRet = DataMgr.Instance.ExecuteNonQuery(sql) > 0;
				}
				if (bRet)
				{
					DataMgr.Instance.Commit();
				}
				else
				{
					DataMgr.Instance.Rollback();
				}
			}
			catch (Exception ee)
			{
				bRet = false;
				DataMgr.Instance.Rollback();
				PublicFunc.ShowExceptionErr(ee , MethodBase.GetCurrentMethod() , new string[] { sql });
			}
			if (!bRet)
			{
				PublicFunc.MsgError(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19506) );
				return false;
			}
			DialogResult = DialogResult.OK;
			return true;
		}
		public BillInfo GetInfo()
		{
			BillInfo info = new BillInfo();
			info.操作类型 = OperType.借出;
			// The date casts expect both date editors to hold a value; CheckInput does not test
			// them.
			info.日期 = (DateTime)dateEdit日期.EditValue;
			// These casts throw if a lookup is empty, so CheckInput must pass first.
			info.账户ID = (long)gridLookUpEdit交易账户.EditValue;
			info.支付方式ID = (long)gridLookUpEdit支付方式.EditValue;
			info.经手人ID = (long)gridLookUpEdit操作人员.EditValue;
			// The calc editor holds a decimal, which is converted to double for BillInfo.
			info.支出 = (double)calcEdit收支金额.Value;
			info.摘要 = memoEdit摘要.Text.Trim();
			info.收支项目ID = (long)gridLookUpEdit收支项目.EditValue;
			info.相关人员 = comboBoxEdit外部人员.Text.Trim();
			info.还款日期 = (DateTime)dateEdit预还日期.EditValue;
			info.欠额 = (double)calcEdit尚欠金额.Value;
			if (m_bIsEdit)
			{
				// Outside edit mode, ID keeps its default value.
				info.ID = m_editInfo.ID;
			}
			return info;
		}
		private bool CheckInput()
		{
			// The checks run in this order, so only the first empty field is reported. A true
			// result means the lookup is empty and its message has been shown.
			if (DevFunc.GridLookUpEditMsgEmpty(gridLookUpEdit支付方式, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19520) ) )
			{
				return false;
			}
			if (DevFunc.GridLookUpEditMsgEmpty(gridLookUpEdit操作人员, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19548) ) )
			{
				return false;
			}
			if (DevFunc.GridLookUpEditMsgEmpty(gridLookUpEdit交易账户, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19576) ) )
			{
				return false;
			}
			if (DevFunc.GridLookUpEditMsgEmpty(gridLookUpEdit收支项目, "收支项目不能为空!!!" ) )
			{
				return false;
			}
			// Only zero is rejected here; a negative amount passes.
			if (calcEdit收支金额.Value == 0m)
			{
				DevFunc.TextEditMsgError(calcEdit收支金额 , F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19604) );
				return false;
			}
			(gridLookUpEdit操作人员.Tag as DevGridLookUpEditList).SaveNewData();
			(gridLookUpEdit支付方式.Tag as DevGridLookUpEditList).SaveNewData();
			(gridLookUpEdit交易账户.Tag as DevGridLookUpEditList).SaveNewData();
			return true;
		}
		/// <summary>
		/// Doubles each single quote, so a'b becomes a''b. A null value is returned as null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Each BeginInit is matched by an EndInit at the end, and layout stays suspended until
		/// ResumeLayout, so the property changes are applied together.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(calcEdit账户余额.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(calcEdit收支金额.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dateEdit日期.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dateEdit日期.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dateEdit预还日期.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dateEdit预还日期.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(calcEdit尚欠金额.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(memoEdit摘要.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(calcEdit已收金额.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridLookUpEdit交易账户.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridLookUpEdit支付方式.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridLookUpEdit操作人员.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(comboBoxEdit外部人员.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridLookUpEdit收支项目.Properties)).BeginInit();
			SuspendLayout();
			calcEdit账户余额.Properties.DisplayFormat.FormatString = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19626);
			calcEdit账户余额.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			calcEdit收支金额.Properties.Appearance.Font = new Font(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19632) , 9f , FontStyle.Bold);
			calcEdit收支金额.Properties.Appearance.Options.UseFont = true;
			calcEdit收支金额.Properties.DisplayFormat.FormatString = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19648);
			calcEdit收支金额.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			dateEdit日期.EditValue = null;
			dateEdit日期.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(),
				new EditorButton()});
			labelControl4.Appearance.ForeColor = Color.Blue;
			labelControl4.Appearance.Options.UseForeColor = true;
			dateEdit预还日期.EditValue = null;
			dateEdit预还日期.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(),
				new EditorButton()});
			calcEdit尚欠金额.Properties.Appearance.ForeColor = Color.Red;
			calcEdit尚欠金额.Properties.Appearance.Options.UseForeColor = true;
			calcEdit尚欠金额.Properties.DisplayFormat.FormatString = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19654);
			calcEdit尚欠金额.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			calcEdit已收金额.Properties.DisplayFormat.FormatString = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19660);
			calcEdit已收金额.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			gridLookUpEdit支付方式.Properties.DisplayFormat.FormatString = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19666);
			gridLookUpEdit支付方式.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			Appearance.BackColor = Color.FromArgb(227, 239, 255);
			Appearance.Options.UseBackColor = true;
			AutoScaleDimensions = new SizeF(7f, 14f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(507, 359);
			LookAndFeel.SkinName = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19672);
			LookAndFeel.UseDefaultLookAndFeel = false;
			Name = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19684);
			Text = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(19702);
			Load += new EventHandler(dlgLend_Load);
			((System.ComponentModel.ISupportInitialize)(calcEdit账户余额.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(calcEdit收支金额.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dateEdit日期.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dateEdit日期.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dateEdit预还日期.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dateEdit预还日期.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(calcEdit尚欠金额.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(memoEdit摘要.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(calcEdit已收金额.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridLookUpEdit交易账户.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridLookUpEdit支付方式.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridLookUpEdit操作人员.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(comboBoxEdit外部人员.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridLookUpEdit收支项目.Properties)).EndInit();
			ResumeLayout(false);
		}
	}
}
