using System;
using System.Windows.Forms;
using HomeFinancing.Data;
using ZalneNex;

namespace HomeFinancing.Report
{
    /// <summary>
    /// 收支明细查询：按起止日期、交易类型、摘要查找
    /// </summary>
    public partial class dlgHistoryDetail_Query : Form
    {
        /// <summary>
        /// 确定后为查询条件（含排序），值作参数交给下一次查询
        /// </summary>
        public string WhereStr = "";

        public dlgHistoryDetail_Query()
        {
            InitializeComponent();
            // Defaults to January 1 of the current year through today.
            dateEditFrom.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            dateEditTo.DateTime = DateTime.Today;
            // Key 0 stands for all types, and btnOK adds no type condition for it, so no OperType
            // may use 0.
            comboBoxEditType.Properties.Items.Add(new ItemKeyValue<long, string>(0, "全部"));
            foreach (OperType type in Enum.GetValues(typeof(OperType)))
            {
                comboBoxEditType.Properties.Items.Add(new ItemKeyValue<long, string>((long)type, type.ToString()));
            }
            comboBoxEditType.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            WhereStr = dlgHistoryDetail.GetTimeWhere(dateEditFrom, dateEditTo);
            ItemKeyValue<long, string> type = comboBoxEditType.SelectedItem as ItemKeyValue<long, string>;
            if (type != null && type.Key != 0)
            {
                WhereStr += " AND b_operType = " + DataMgr.Instance.AddParam(type.Key);
            }
            if (textEdit摘要.Text.Trim() != "")
            {
                // The trimmed text is wrapped in % to match anywhere; a % or _ typed by the user
                // also acts as a wildcard.
                WhereStr += " AND Description LIKE " + DataMgr.Instance.AddParam("%" + textEdit摘要.Text.Trim() + "%");
            }
            // This must stay last, because any condition appended after it would follow ORDER BY.
            WhereStr += " order by b_operNum";
            DialogResult = DialogResult.OK;
        }
    }
}
