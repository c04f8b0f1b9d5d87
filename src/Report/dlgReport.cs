using System;
using HomeFinancing.Data;
using ZalneNex.Interface;
using WeifenLuo.WinFormsUI.Docking;

namespace HomeFinancing.Report
{
    /// <summary>
    /// 报表窗口：表格显示一条统计 SQL 的结果，可刷新、打印、导出
    /// </summary>
    public partial class dlgReport : DockContent, IRefresh, IPrint, IExport
    {
        private readonly string m_strSql;

        public dlgReport(string strTitle, string strSql)
        {
            InitializeComponent();
            Text = strTitle;
            TabText = strTitle;
            m_strSql = strSql;
        }

        private void dlgReport_Load(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            gridControl.DataSource = DataMgr.Instance.ExecuteForTable(m_strSql);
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
