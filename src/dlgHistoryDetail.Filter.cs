/*
 * Builds the filter and restriction strings for the history detail form from its checkboxes,
 * category combo and lookup editor, and refills the lookup when the category changes.
 * GetCheckFilter turns the five 查询所有 checkboxes into one filter string. 取得限制条件 turns the lookup's
 * text into a condition tied either to the selected category's key or, when no category is
 * selected, to each of six fixed strings. Changing the category clears the lookup and loads the
 * matching list, and toggling a checkbox calls UpdateWhere. The static members each cast an object
 * argument to one WinForms or DevExpress type and get or set a single member, throwing
 * InvalidCastException on any other type.
 */
using System;
using System.Drawing;
using HomeFinancing.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace HomeFinancing
{
    public partial class dlgHistoryDetail : WeifenLuo.WinFormsUI.Docking.DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Returns an empty string when all five boxes are checked or when none is; otherwise each
        /// checked box adds one formatted fragment, in the fixed order below, and the joined
        /// fragments are wrapped by a final format string.
        /// </summary>
        protected string GetCheckFilter()
        {
            string filter = "";
            if (IsChecked( checkBox查询所有交易分类 ) && IsChecked( checkBox查询所有排序 ) && IsChecked( checkBox查询所有收款人 )
                && IsChecked( checkBox查询所有交易类型 ) && IsChecked( checkBox查询所有交易账户 ))
            {
                // 全部选中时不需要过滤
                return filter;
            }
            if (!IsChecked( checkBox查询所有交易分类 ) && !IsChecked( checkBox查询所有排序 ) && !IsChecked( checkBox查询所有收款人 )
                && !IsChecked( checkBox查询所有交易类型 ) && !IsChecked( checkBox查询所有交易账户 ))
            {
                return filter;
            }

            // Reaching here means at least one box is checked and at least one is not, so at least
            // one fragment will be appended.
            string qurey = "";
            if (IsChecked( checkBox查询所有交易分类 ))
            {
                // Each fragment is a format string filled with the numbers passed beside it, and
                // the order of these if blocks fixes the order of fragments in the result.
                qurey = (string)Concat( qurey, Format( F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90578), 1, 7 ) );
            }
            if (IsChecked( checkBox查询所有排序 ))
            {
                qurey = (string)Concat( qurey, Format( F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90598), 2, 8 ) );
            }
            if (IsChecked( checkBox查询所有收款人 ))
            {
                qurey = (string)Concat( qurey, Format( F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90618), 3, 4 ) );
            }
            if (IsChecked( checkBox查询所有交易类型 ))
            {
                qurey = (string)Concat( qurey, Format( F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90638), 5 ) );
            }
            if (IsChecked( checkBox查询所有交易账户 ))
            {
                qurey = (string)Concat( qurey, Format( F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90650), 6 ) );
            }
            // Drops the last character of the joined fragments. Example: with only the first and
            // third boxes checked, qurey is the fragment formatted with 1 and 7 followed by the
            // one formatted with 3 and 4, and only the final character of the second is removed.
            qurey = (string)Truncate( qurey, GetLength( qurey ) - 1 );
            // The trimmed fragments fill the outer format string to give the returned filter.
            filter = (string)Format( F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90662), qurey );

            return filter;
        }

        /// <summary>
        /// Returns an empty string when the lookup is empty or shows only its null text; otherwise
        /// builds a condition from the trimmed text, either against the selected category's key or
        /// against every entry of a fixed six-item list.
        /// </summary>
        private string 取得限制条件()
        {
            string 查询值 = (string)TrimText( GetText( gridLookUpEdit查询值 ) );
            // The editor can display its NullText when no value is chosen; that text counts as no
            // input so it never reaches the condition.
            if (StringEquals( 查询值, GetNullText( GetGridLookUpEditProperties( gridLookUpEdit查询值 ) ) ))
            {
                查询值 = "";
            }
            // 如果查询值无效，则限制条件为空
            if (IsNullOrEmpty( 查询值 ))
            {
                return 查询值;
            }
            if (查询值 != null)
            {
                // Each single quote is doubled so the value can sit inside a single-quoted
                // literal; for example a'b becomes a''b.
                查询值 = 查询值.Replace( "'", "''" );
            }

            string 限制条件 = "";
            // A selected category takes precedence: the condition uses only that item's Key and
            // the escaped value, and the six-item list below is skipped.
            if (GetSelectedIndex( comboBoxEditCategory ) >= 0)
            {
                ZalneNex.ItemKeyValue<string, string> 选中项 = GetSelectedItem( comboBoxEditCategory ) as ZalneNex.ItemKeyValue<string, string>;
                限制条件 = (string)Format( F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90692), 选中项.Key, 查询值 );
                return 限制条件;
            }

            // 当没有选定“类别”时，
            // 取出满足“查询值”的所有“类别”里的值
            string[] 查询或有效值集 = new string[] {
                F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90730),
                F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90742),
                F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90750),
                F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90762),
                F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90774),
                F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90784)
            };
            // One formatted clause per list entry is appended in array order, each filled with the
            // entry and the escaped value.
            foreach (string 查询或有效值 in 查询或有效值集)
            {
                限制条件 = (string)Concat( 限制条件, Format( F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90796), 查询或有效值, 查询值 ) );
            }
            // Removes the first three characters of the combined string, which come from the first
            // appended clause; the other five clauses stay whole.
            限制条件 = (string)SubstringFrom( 限制条件, 3 );
            return 限制条件;
        }

        /// <summary>
        /// Reloads the lookup editor to match the chosen category. A null edit value clears it and
        /// applies NothingQuery; a negative index, a null Key, or a key matching none of the four
        /// compared strings leaves the lookup as it was.
        /// </summary>
        private void comboBoxEdit类别_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GetEditValue( comboBoxEditCategory ) == null)
            {
                ResetLookUp( gridLookUpEdit查询值 );
                NothingQuery( gridLookUpEdit查询值 );
                return;
            }
            if (GetSelectedIndex( comboBoxEditCategory ) < 0)
            {
                return;
            }
            ZalneNex.ItemKeyValue<string, string> 选中项 = GetSelectedItem( comboBoxEditCategory ) as ZalneNex.ItemKeyValue<string, string>;
            string 类别 = 选中项.Key;
            if (类别 == null)
            {
                return;
            }
            // Every branch calls ResetLookUp before the query that refills the editor, so a list
            // from the previously chosen category is cleared first.
            if (StringEquals( 类别, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90840) ))
            {
                ResetLookUp( gridLookUpEdit查询值 );
                AccountQuery( gridLookUpEdit查询值, true, false );
            }
            else if (StringEquals( 类别, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90852) ))
            {
                ResetLookUp( gridLookUpEdit查询值 );
                // The item's Value picks the subject kind: equal to the compared string gives
                // 收入项目, any other value gives 支出项目.
                SubjectQuery( gridLookUpEdit查询值, StringEquals( 选中项.Value, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90886) ) ? SubjectType.收入项目 : SubjectType.支出项目, true );
            }
            else if (StringEquals( 类别, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90864) ))
            {
                ResetLookUp( gridLookUpEdit查询值 );
                PersonQuery( gridLookUpEdit查询值, true, false );
            }
            else if (StringEquals( 类别, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(90874) ))
            {
                ResetLookUp( gridLookUpEdit查询值 );
                PayTypeQuery( gridLookUpEdit查询值, true, false );
            }
        }

        /// <summary>
        /// Shared by the checkboxes it is attached to; each toggle calls UpdateWhere right away.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWhere();
        }

        /// <summary>
        /// An argument that does not implement IDisposable throws InvalidCastException.
        /// </summary>
        internal static void DisposeObject(object e)
        {
            ((System.IDisposable)e).Dispose();
        }

        /// <summary>
        /// Calls this form's Dispose(bool) overload, passing the flag through; the object must be a
        /// dlgHistoryDetail.
        /// </summary>
        internal static void DisposeForm(object e, bool f)
        {
            ((dlgHistoryDetail)e).Dispose( f );
        }

        /// <summary>
        /// Same effect as SuspendContainerLayout: both suspend layout on any Control.
        /// </summary>
        internal static void SuspendControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }

        internal static object GetComboBoxEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)e).Properties;
        }

        /// <summary>
        /// ISupportInitialize expects a matching EndInit once the component's properties are set.
        /// </summary>
        internal static void BeginInitComponent(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }

        internal static object GetGridLookUpEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.GridLookUpEdit)e).Properties;
        }

        internal static object GetDateEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.DateEdit)e).Properties;
        }

        /// <summary>
        /// Expects the repository item of a DateEdit, not the DateEdit itself;
        /// GetDateEditProperties returns that item.
        /// </summary>
        internal static object GetVistaTimeProperties(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)e).VistaTimeProperties;
        }

        internal static void SuspendContainerLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }

        internal static void SetAutoSize(object e, bool f)
        {
            ((System.Windows.Forms.Control)e).AutoSize = f;
        }

        internal static void SetChecked(object e, bool f)
        {
            ((System.Windows.Forms.CheckBox)e).Checked = f;
        }

        internal static void SetCheckState(object e, System.Windows.Forms.CheckState f)
        {
            ((System.Windows.Forms.CheckBox)e).CheckState = f;
        }

        internal static void SetLocation(object e, System.Drawing.Point f)
        {
            ((System.Windows.Forms.Control)e).Location = f;
        }

        /// <summary>
        /// The value is cast to string, so a non-string argument throws InvalidCastException while
        /// null is accepted.
        /// </summary>
        internal static void SetName(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Name = (string)f;
        }

        internal static void SetSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Control)e).Size = f;
        }

        internal static void SetTabIndex(object e, int f)
        {
            ((System.Windows.Forms.Control)e).TabIndex = f;
        }

        internal static void SetText(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Text = (string)f;
        }

        /// <summary>
        /// Accepts any ButtonBase, so buttons as well as checkboxes qualify.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(object e, bool f)
        {
            ((System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = f;
        }

        /// <summary>
        /// The second argument must be an EventHandler; it is added alongside earlier handlers
        /// rather than replacing them.
        /// </summary>
        internal static void AddCheckedChangedHandler(object e, object f)
        {
            ((System.Windows.Forms.CheckBox)e).CheckedChanged += (System.EventHandler)f;
        }

        internal static void SetToolTip(object e, object f, object o)
        {
            ((System.Windows.Forms.ToolTip)e).SetToolTip( (System.Windows.Forms.Control)f, (string)o );
        }

        internal static void SetBorderStyle(object e, System.Windows.Forms.BorderStyle f)
        {
            ((System.Windows.Forms.Panel)e).BorderStyle = f;
        }

        /// <summary>
        /// Returns the ControlCollection that AddControl expects as its first argument.
        /// </summary>
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }

        internal static void AddControl(object e, object f)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add( (System.Windows.Forms.Control)f );
        }

        internal static void SetDock(object e, System.Windows.Forms.DockStyle f)
        {
            ((System.Windows.Forms.Control)e).Dock = f;
        }

        /// <summary>
        /// Returns the UserLookAndFeel that SetSkinName and SetUseDefaultLookAndFeel cast their
        /// first argument to.
        /// </summary>
        internal static object GetLookAndFeel(object e)
        {
            return ((DevExpress.XtraEditors.BaseControl)e).LookAndFeel;
        }

        internal static void SetSkinName(object e, object f)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)e).SkinName = (string)f;
        }

        internal static void SetUseDefaultLookAndFeel(object e, bool f)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)e).UseDefaultLookAndFeel = f;
        }

        internal static void AddClickHandler(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)f;
        }

        internal static void SetEditValue(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValue = f;
        }

        /// <summary>
        /// Returns the EditorButtonCollection that AddButtonRange casts its first argument to;
        /// AddButtonRange needs an EditorButton array as its second.
        /// </summary>
        internal static object GetButtons(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;
        }

        internal static void AddButtonRange(object e, object f)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange( (DevExpress.XtraEditors.Controls.EditorButton[])f );
        }

        internal static object GetRepositoryItemLookAndFeel(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).LookAndFeel;
        }

        internal static void SetNullText(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)e).NullText = (string)f;
        }

        internal static void SetTextEditStyle(object e, DevExpress.XtraEditors.Controls.TextEditStyles f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).TextEditStyle = f;
        }

        /// <summary>
        /// The view must be a GridView; other BaseView kinds fail the cast.
        /// </summary>
        internal static void SetView(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)e).View = (DevExpress.XtraGrid.Views.Grid.GridView)f;
        }

        internal static void SetFocusRectStyle(object e, DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)e).FocusRectStyle = f;
        }

        internal static void SetViewName(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).Name = (string)f;
        }

        /// <summary>
        /// Returns the GridOptionsSelection that SetEnableAppearanceFocusedCell casts to.
        /// </summary>
        internal static object GetOptionsSelection(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsSelection;
        }

        internal static void SetEnableAppearanceFocusedCell(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsSelection)e).EnableAppearanceFocusedCell = f;
        }

        /// <summary>
        /// Returns the GridOptionsView that SetShowGroupPanel casts to.
        /// </summary>
        internal static object GetOptionsView(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsView;
        }

        internal static void SetShowGroupPanel(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowGroupPanel = f;
        }

        internal static void SetEnterMoveNextControl(object e, bool f)
        {
            ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = f;
        }

        /// <summary>
        /// Takes a DefaultBoolean, so besides True and False the item can be set to Default.
        /// </summary>
        internal static void SetAllowNullInput(object e, DevExpress.Utils.DefaultBoolean f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).AllowNullInput = f;
        }

        /// <summary>
        /// Adds the handler rather than replacing existing ones, like the other handler helpers
        /// here.
        /// </summary>
        internal static void AddEditValueChangedHandler(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValueChanged += (System.EventHandler)f;
        }
    }
}
