using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 打印表格
    /// </summary>
    public static class DevPrint
    {
        /// <summary>
        /// 在默认打印机上打印表格的可见列和行，每页上有标题、下有页脚文字；bPreview 时先预览
        /// </summary>
        public static void Print(GridControl grid, string strTitle, string strFooter, bool bPreview)
        {
            GridView view = (GridView)grid.MainView;
            List<GridColumn> cols = new List<GridColumn>();
            int nWidth = 0;
            foreach (GridColumn col in view.Columns)
            {
                if (col.Visible)
                {
                    cols.Add(col);
                    // nWidth is the summed on-screen width; each column later gets its share of
                    // the printable width.
                    nWidth += col.Width;
                }
            }
            cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));

            int nRow = 0;
            PrintDocument doc = new PrintDocument { DocumentName = strTitle };
            // nRow carries over between PrintPage calls. Resetting it here lets a document that
            // was previewed be printed again from the first row.
            doc.BeginPrint += delegate { nRow = 0; };
            doc.PrintPage += (sender, e) =>
            {
                Font font = grid.Font;
                float lineHeight = font.GetHeight(e.Graphics) + 4;
                // Grid widths are scaled onto the margin width. Columns totalling 800 on a
                // 650-wide margin are drawn at 0.8125. Max(1, …) avoids dividing by zero when no
                // column is visible.
                float scale = (float)e.MarginBounds.Width / Math.Max(1, nWidth);
                float y = e.MarginBounds.Top;
                using (Font titleFont = new Font(font.FontFamily, font.Size * 1.5f, FontStyle.Bold))
                {
                    e.Graphics.DrawString(strTitle, titleFont, Brushes.Black, e.MarginBounds.Left, y);
                    y += titleFont.GetHeight(e.Graphics) + 8;
                }
                PrintLine(e.Graphics, font, cols, scale, e.MarginBounds.Left, y, col => col.Caption);
                y += lineHeight;
                e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, y - 2, e.MarginBounds.Right, y - 2);
                // Rows stop one line above the bottom margin, which leaves that line for the
                // footer.
                for (; nRow < view.RowCount && y + lineHeight <= e.MarginBounds.Bottom - lineHeight; nRow++, y += lineHeight)
                {
                    DataRow row = view.GetDataRow(nRow);
                    PrintLine(e.Graphics, font, cols, scale, e.MarginBounds.Left, y, col => CellText(row, col));
                }
                e.Graphics.DrawString(strFooter, font, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom - lineHeight);
                // Rows not yet printed continue on the next page, starting from nRow.
                e.HasMorePages = nRow < view.RowCount;
            };

            if (bPreview)
            {
                using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = doc })
                    dlg.ShowDialog();
            }
            else
            {
                doc.Print();
            }
        }

        private static void PrintLine(Graphics g, Font font, List<GridColumn> cols, float scale, float x, float y, Func<GridColumn, string> text)
        {
            foreach (GridColumn col in cols)
            {
                // Each value is drawn inside its scaled cell, one line high, so long text does not
                // run into the next column.
                g.DrawString(text(col), font, Brushes.Black, new RectangleF(x, y, col.Width * scale, font.GetHeight(g) + 2));
                x += col.Width * scale;
            }
        }

        private static string CellText(DataRow row, GridColumn col)
        {
            if (row == null || !row.Table.Columns.Contains(col.FieldName))
                return "";
            object value = row[col.FieldName];
            // A numeric DisplayFormat such as "n2" is applied to formattable values. The null
            // provider means the current culture is used.
            if (value is IFormattable && col.DisplayFormat.FormatString != "")
                return ((IFormattable)value).ToString(col.DisplayFormat.FormatString, null);
            return Convert.ToString(value);
        }
    }
}
