using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using HomeFinancing.Data;

namespace HomeFinancing.Report
{
    /// <summary>
    /// 明细列表：按给定的 SQL 列出记录
    /// </summary>
    public partial class dlgDetailList : Form
    {
        public dlgDetailList()
        {
            InitializeComponent();
        }

        public GridView GridV
        {
            get { return gridView1; }
        }

        public bool ShowFooter
        {
            get { return gridView1.OptionsView.ShowFooter; }
            set { gridView1.OptionsView.ShowFooter = value; }
        }

        /// <summary>
        /// 列出查询结果；未设列时按结果设列（见 dlgReport.LayoutColumns）
        /// </summary>
        public void SetData(string strSql, params object[] values)
        {
            DataTable dt = DataMgr.Instance.ExecuteForTable(strSql, values);
            // Columns are laid out only on the first call. Later calls, and columns already set
            // through GridV, keep their layout.
            if (gridView1.Columns.Count == 0)
                dlgReport.LayoutColumns(gridView1, dt);
            gridControl1.DataSource = dt;
        }
    }
}
