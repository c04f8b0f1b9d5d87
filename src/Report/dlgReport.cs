using System;
using System.Data;
using System.Data.SQLite;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using HomeFinancing.Data;
using HomeFinancing.TempInstance;
using ZalneNex.Dev;
using ZalneNex.Interface;
using WeifenLuo.WinFormsUI.Docking;

namespace HomeFinancing.Report
{
    /// <summary>
    /// 报表窗口：表格显示一条统计 SQL 的结果，页脚合计金额，可刷新、打印、导出。
    /// SQL 中用到的 @from、@to（日期范围）、@year（年份）、@subject（收支项目）由窗口上方的条件给出，
    /// 只显示用到的条件；@monthNo 为本月（年 * 12 + 月）。
    /// 结果的 ID 列不显示，双击一行时作为 @key 列出其明细收支记录。
    /// </summary>
    public partial class dlgReport : DockContent, IRefresh, IPrint, IExport
    {
        /// <summary> 明细列表所列的收支记录，后接条件 </summary>
        private const string SQL_BILLS = "SELECT B.ID, date(B.日期) AS 日期, O.Name AS 操作类型, S.Name AS 收支项目, F.账户名称 AS 账户, P.Name AS 经手人, " +
            "B.相关人员, B.收入, B.支出, B.摘要 FROM t_Bill B LEFT JOIN T_OperateType O ON O.ID = B.操作类型 LEFT JOIN T_Subject S ON S.ID = B.收支项目 " +
            "LEFT JOIN t_Funds F ON F.ID = B.账户 LEFT JOIN T_Person P ON P.ID = B.经手人 WHERE ";

        private readonly string m_strSql;
        private readonly string m_strDetailWhere;

        public dlgReport(string strTitle, string strSql, string strDetailWhere)
        {
            InitializeComponent();
            Text = strTitle;
            TabText = strTitle;
            m_strSql = strSql;
            m_strDetailWhere = strDetailWhere;

            DateTime today = DateTime.Today;
            // The default range runs from the first day of the current month to today.
            dateEdit从.DateTime = new DateTime(today.Year, today.Month, 1);
            dateEdit到.DateTime = today;
            numericUpDown年份.Value = today.Year;
            // A filter is shown when its parameter name appears anywhere in the SQL text. The
            // check is a plain substring match, so a longer name that starts with @from, @year or
            // @subject also counts.
            bool bRange = strSql.Contains("@from"), bYear = strSql.Contains("@year"), bSubject = strSql.Contains("@subject");
            labelControl从.Visible = dateEdit从.Visible = labelControl到.Visible = dateEdit到.Visible = bRange;
            labelControl年份.Visible = numericUpDown年份.Visible = bYear;
            labelControl收支项目.Visible = gridLookUpEdit收支项目.Visible = bSubject;
            if (bSubject)
                DevGridLookUpEditListInstance.SubjectQuery(gridLookUpEdit收支项目, SubjectType.全部);
            // The whole filter panel is hidden when the SQL uses none of the three filters.
            panelFilter.Visible = bRange || bYear || bSubject;
        }

        private void dlgReport_Load(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary> 条件的参数值，key 为双击行的 ID </summary>
        private object[] Params(object key)
        {
            DateTime today = DateTime.Today;
            // All six parameters are always passed, whether or not the SQL names them. @from, @to
            // and @year go in as text, so the SQL compares them as strings. For example, year 2000
            // and month 3 give @monthNo 2000 * 12 + 3 = 24003.
            return new object[]
            {
                new SQLiteParameter("@from", dateEdit从.DateTime.ToString("yyyy-MM-dd")),
                new SQLiteParameter("@to", dateEdit到.DateTime.ToString("yyyy-MM-dd")),
                new SQLiteParameter("@year", ((int)numericUpDown年份.Value).ToString()),
                new SQLiteParameter("@subject", gridLookUpEdit收支项目.EditValue),
                new SQLiteParameter("@monthNo", today.Year * 12 + today.Month),
                new SQLiteParameter("@key", key),
            };
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // 条件在窗口显示之前设定时不查询，显示时（Load）再查
            if (!IsHandleCreated) return;
            DataTable dt = DataMgr.Instance.ExecuteForTable(m_strSql, Params(null));
            // Columns are rebuilt on every refresh, because the SQL's result decides them. They
            // are laid out before the new table is bound.
            LayoutColumns(gridView, dt);
            gridControl.DataSource = dt;
        }

        /// <summary>
        /// 按查询结果设列：ID 列不显示，金额（实数）列在页脚合计
        /// </summary>
        public static void LayoutColumns(GridView gridView, DataTable dt)
        {
            DevFunc.InitGrid(gridView, new GridColumn[0]);
            foreach (DataColumn col in dt.Columns)
            {
                // ID stays in the DataTable while it is kept out of the grid, so a double-click
                // can still read dr["ID"].
                if (col.ColumnName == "ID") continue;
                // Only double columns count as money and get a footer total. Integer columns are
                // not summed.
                bool bMoney = col.DataType == typeof(double);
                DevFunc.AddColumn(gridView, col.ColumnName, col.ColumnName, bMoney ? 100 : 120, bMoney, bMoney);
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gridView.GetDataRow(gridView.FocusedRowHandle);
            // No data row is focused, for example on an empty grid.
            if (dr == null) return;
            using (dlgDetailList dlg = new dlgDetailList())
            {
                dlg.Text = Text;
                // The detail query gets the same filter values plus the row's ID as @key. Ordering
                // by ID after date keeps records on the same day in a stable order.
                dlg.SetData(SQL_BILLS + m_strDetailWhere + " ORDER BY B.日期, B.ID", Params(dr["ID"]));
                dlg.ShowDialog();
            }
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControl, Text);
        }

        public void Export()
        {
            ThisPublic.Export(gridControl, Text);
        }
    }
}
