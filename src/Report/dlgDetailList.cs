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

        public void SetData(string strSql)
        {
            gridControl1.DataSource = DataMgr.Instance.ExecuteForTable(strSql);
        }
    }
}
