using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 编辑框提示、表格列设置与导出
    /// </summary>
    public static class DevFunc
    {
        /// <summary>
        /// One provider is shared by every form. NeverBlink keeps the icon steady.
        /// </summary>
        private static readonly ErrorProvider s_error = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        /// <summary>
        /// 在编辑框旁显示错误提示并移入焦点；编辑框的值一改，提示即消失
        /// </summary>
        public static void TextEditMsgError(TextEdit edit, string strMsg)
        {
            // Removing before adding leaves exactly one handler, even when the same box is marked
            // repeatedly.
            edit.EditValueChanged -= ClearError;
            edit.EditValueChanged += ClearError;
            s_error.SetError(edit, strMsg);
            edit.Focus();
        }

        private static void ClearError(object sender, EventArgs e)
        {
            TextEdit edit = (TextEdit)sender;
            // The handler unhooks itself, so the first value change clears the mark and later
            // changes do nothing.
            edit.EditValueChanged -= ClearError;
            s_error.SetError(edit, "");
        }

        /// <summary>
        /// 内容为空时提示，返回是否为空
        /// </summary>
        public static bool TextEditMsgEmpty(TextEdit edit, string strMsg)
        {
            // Text made only of whitespace counts as empty.
            if (edit.Text.Trim() != "")
                return false;
            TextEditMsgError(edit, strMsg);
            return true;
        }

        /// <summary>
        /// 未选择记录时提示，返回是否为空
        /// </summary>
        public static bool GridLookUpEditMsgEmpty(GridLookUpEdit edit, string strMsg)
        {
            // Both null and DBNull count as no selection.
            if (edit.EditValue != null && !(edit.EditValue is DBNull))
                return false;
            // The lookup is passed on as a TextEdit, so it gets the same mark and clear-on-change
            // behaviour.
            TextEditMsgError(edit, strMsg);
            return true;
        }

        /// <summary>
        /// 清除表格的列，加入给定的列
        /// </summary>
        public static void InitGrid(GridView view, GridColumn[] cols)
        {
            view.Columns.Clear();
            foreach (GridColumn col in cols)
                view.Columns.Add(col);
            // With auto-populate off, binding a data source does not add a column for every field.
            view.OptionsBehavior.AutoPopulateColumns = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowFooter = true;
        }

        public static GridColumn AddColumn(GridView view, string strField, string strCaption, int nWidth)
        {
            return AddColumn(view, strField, strCaption, nWidth, false, false);
        }

        public static GridColumn AddColumn(GridView view, string strField, string strCaption, int nWidth, bool bMoney)
        {
            return AddColumn(view, strField, strCaption, nWidth, bMoney, false);
        }

        /// <summary>
        /// 加一列：bMoney 按金额格式显示，bSum 在页脚合计
        /// </summary>
        public static GridColumn AddColumn(GridView view, string strField, string strCaption, int nWidth, bool bMoney, bool bSum)
        {
            GridColumn col = view.Columns.Add();
            col.FieldName = strField;
            col.Caption = strCaption;
            col.Width = nWidth;
            col.Visible = true;
            // Count already includes this column, so it is placed after every column added before
            // it.
            col.VisibleIndex = view.Columns.Count;
            if (bMoney)
            {
                col.DisplayFormat.FormatType = FormatType.Numeric;
                // "n2" shows two decimals with group separators, e.g. 1234.5 as 1,234.50 under the
                // current culture.
                col.DisplayFormat.FormatString = "n2";
            }
            if (bSum)
            {
                col.SummaryItem.SummaryType = SummaryItemType.Sum;
                col.SummaryItem.DisplayFormat = "{0:n2}";
            }
            return col;
        }

        /// <summary>
        /// 指定字段的负数以红色显示
        /// </summary>
        public static void SetCellRedColor(RowCellCustomDrawEventArgs e, string[] fields)
        {
            double value;
            // The cell's text is parsed, so only values whose string reads as a number below zero
            // turn red. Non-numeric text is left as is.
            if (e.Column != null && Array.IndexOf(fields, e.Column.FieldName) >= 0 && e.CellValue != null
                && double.TryParse(e.CellValue.ToString(), out value) && value < 0)
                e.Appearance.ForeColor = Color.Red;
        }

        /// <summary>
        /// 把表格的可见列和行导出到用户选择的 CSV 文件（Excel 可打开）
        /// </summary>
        public static void ExportExcel2(GridControl grid, string strTitle)
        {
            GridView view = grid.MainView as GridView;
            if (view == null)
                return;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "CSV (*.csv)|*.csv";
                dlg.FileName = strTitle + ".csv";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                List<GridColumn> cols = new List<GridColumn>();
                foreach (GridColumn col in view.Columns)
                    if (col.Visible)
                        cols.Add(col);
                // Sorting by VisibleIndex writes the columns in on-screen order rather than
                // collection order.
                cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Join(",", cols.ConvertAll(col => CsvText(col.Caption)).ToArray()));
                // Rows are read by handle 0…RowCount-1, as the view currently shows them. Handles
                // not backed by a DataRow are skipped.
                for (int i = 0; i < view.RowCount; i++)
                {
                    DataRow row = view.GetDataRow(i);
                    if (row != null)
                        sb.AppendLine(string.Join(",", cols.ConvertAll(col => CsvText(row.Table.Columns.Contains(col.FieldName) ? row[col.FieldName].ToString() : "")).ToArray()));
                }
                // Encoding.UTF8 writes a byte-order mark ahead of the text.
                File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.UTF8);
            }
        }

        private static string CsvText(string text)
        {
            // A field containing a comma, quote or line break is quoted, with inner quotes
            // doubled. For example, a"b,c becomes "a""b,c".
            if (text.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
                return text;
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
