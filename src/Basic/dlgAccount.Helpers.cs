/*
 * Thin static wrappers give the account dialog access to data rows, WinForms and DevExpress
 * controls, message boxes, the database layer and grid printing through parameters typed as
 * object. Each wrapper casts its arguments to the real type and makes one call. The two SQL
 * constants fix the column order that callers' value arrays must follow for t_Funds.
 * RefreshDockData asks the main window to refresh its other windows after a change. No state is
 * held apart from the constants.
 */
using ZalneNex.Interface;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace HomeFinancing.Basic
{
    public partial class dlgAccount : WeifenLuo.WinFormsUI.Docking.DockContent, IPrint, IRefresh, IExport
    {
        #region 辅助调用
        /// <summary>
        /// Every helper carries NoInlining, so the JIT keeps it as a separate call. Every object
        /// parameter is cast directly, so an argument of the wrong type throws InvalidCastException
        /// instead of being converted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object columnName)
        {
            // Throws ArgumentException if the row's table has no column with that name, and a
            // database null comes back as DBNull.Value rather than null.
            return ((System.Data.DataRow)row)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object keyEventArgs)
        {
            return ((KeyEventArgs)keyEventArgs).KeyCode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimText(object text)
        {
            // A null text passes the cast, but Trim then throws NullReferenceException.
            return ((string)text).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditValue(object edit)
        {
            return ((DevExpress.XtraEditors.BaseEdit)edit).EditValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object comboBox)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object left, object right)
        {
            // The string operator compares by value, so two nulls count as equal while null and
            // any non-null string differ.
            return (string)left != (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetJianPin(object text)
        {
            return ZalneNex.Utility.JianPin2.GetJP((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatText(object format, object args)
        {
            // args must already be an object[] whose elements fill {0}, {1} and so on in order,
            // and a placeholder with no matching element throws FormatException.
            return string.Format((string)format, (object[])args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ExecuteNonQuery(object dataMgr, object sql, object values)
        {
            // The values must be an object[]; its elements fill the parameters @p0, @p1 ... in order.
            return ((HomeFinancing.Data.DataMgr)dataMgr).ExecuteNonQuery((string)sql, (object[])values);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayOKSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowError(object message)
        {
            ZalneNex.PublicFunc.MsgError((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlTag(object control)
        {
            return ((Control)control).Tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TextEditMsgEmpty(object textEdit, object message)
        {
            return ZalneNex.Dev.DevFunc.TextEditMsgEmpty((DevExpress.XtraEditors.TextEdit)textEdit, (string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAccountInfo(long nID)
        {
            return HomeFinancing.Data.DataCRUD.GetAccountInfo(nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDevError(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double RoundValue(double value)
        {
            return ZalneNex.Utility.DlMath.Round(value);
        }

        /// <summary>
        /// Setting a value through the DataRow indexer also throws ArgumentException for an unknown
        /// column name, and a value that does not fit the column's type is rejected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowValue(object row, object columnName, object value)
        {
            ((System.Data.DataRow)row)[(string)columnName] = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsExistToAdd(object tableName, object strField, object strValue)
        {
            return ZalneNex.Db.Sqlite.IsExistToAdd((string)tableName, (string)strField, (string)strValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsExistToEdit(object tableName, long nID, object strField, object strValue)
        {
            // The nID argument is the record being edited, passed alongside the field and its value, so
            // that a record being saved with its own unchanged name is not taken as a duplicate.
            return ZalneNex.Db.Sqlite.IsExistToEdit((string)tableName, nID, (string)strField, (string)strValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VerifyPassword()
        {
            return HomeFinancing.SysManage.dlgVerifyPassword.DoVerify();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetFocusedRowHandle(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AskQuestion(object message)
        {
            return ZalneNex.PublicFunc.MsgQuestion((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CanDeleteRecord(object dataMgr, object tableName, long nID)
        {
            return ((HomeFinancing.Data.DataMgr)dataMgr).CanDeleteRecord((string)tableName, nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatSingle(object format, object arg)
        {
            // Because arg is typed object, this binds string.Format(string, object), so an array
            // passed here fills only {0} with the array itself. Use FormatText to spread several
            // values.
            return string.Format((string)format, arg);
        }

        /// <summary>
        /// DataRow.Delete marks an existing row as deleted until changes are accepted, but it
        /// removes at once a row that was added and never accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteRow(object row)
        {
            ((System.Data.DataRow)row).Delete();
        }

        /// <summary>
        /// Setting FocusedRowHandle moves the grid's focus, which can raise the view's
        /// focus-changed events.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusedRowHandle(object view, int rowHandle)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle = rowHandle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PrintGrid(object gridControl, object title)
        {
            return HomeFinancing.Data.ThisPublic.Print((DevExpress.XtraGrid.GridControl)gridControl, (string)title);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ExportGrid(object gridControl, object title)
        {
            return HomeFinancing.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)gridControl, (string)title);
        }
        private const string SQL_INSERT_ACCOUNT = "INSERT INTO t_Funds(账户名称, 简拼, 账号, 开户银行, 初始金额, 账户余额, 卡号, 开户人, 开户日期, 开户地, 识别码, 到期日期, 备注, 账单日, 还款日) "
            + "VALUES(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14)";

        private const string SQL_UPDATE_ACCOUNT = "UPDATE t_Funds SET 账户名称=@p0, 简拼=@p1, 开户银行=@p2, 账号=@p3, 初始金额=@p4, 账户余额=@p5, 卡号=@p6, 开户人=@p7, "
            + "开户日期=@p8, 开户地=@p9, 识别码=@p10, 到期日期=@p11, 备注=@p12, 账单日=@p13, 还款日=@p14 WHERE ID=@p15";

        /// <summary>
        /// 刷新主窗口中其它窗口的数据
        /// </summary>
        private void RefreshDockData()
        {
            // When Main.Instance is null nothing is refreshed. Otherwise the form passes itself to
            // 刷新.
            if (Main.Instance != null)
                Main.Instance.刷新(this);
        }
        #endregion //辅助调用
    }
}
