using System;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using WeifenLuo.WinFormsUI.Docking;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Interface;
using HomeFinancing.Data;

namespace HomeFinancing.Basic
{
    /// <summary>
    /// 定期收支：每月某日的固定收入或支出
    /// </summary>
    public partial class dlgRegular : DockContent, IRefresh
    {
        private const string TABLE_NAME = "T_Regular";

        public dlgRegular()
        {
            InitializeComponent();
        }

        private void dlgRegular_Load(object sender, EventArgs e)
        {
            // 项目顺序即 Type 的值：0 收入、1 支出
            cboType.Properties.Items.Add(SubjectType.收入项目);
            cboType.Properties.Items.Add(SubjectType.支出项目);
            cboType.SelectedIndex = 0;
            // Items are boxed long, not int, so both the (long) unboxing of cboDay.EditValue in
            // Save and the long value assigned on focus match the item type.
            for (long L = 1; L <= 31; L++)
                cboDay.Properties.Items.Add(L);
            cboDay.SelectedIndex = 0;
            RefreshTheData(null, EventArgs.Empty);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // Any Type other than 0 is shown as expense; rows are ordered by day of month, then by
            // ID.
            gridControl1.DataSource = DataMgr.Instance.ExecuteForTable(
                "SELECT *, CASE Type WHEN 0 THEN '收入' ELSE '支出' END AS TypeName FROM " + TABLE_NAME + " ORDER BY Day, ID");
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(e.FocusedRowHandle);
            if (dr == null)
                return;
            txtName.Text = dr["Name"].ToString();
            cboType.SelectedIndex = (int)(long)dr["Type"];
            // Money must be read back as double; it is shown with two decimals, so 12.5 appears as
            // 12.50.
            txtMoney.Text = ((double)dr["Money"]).ToString("F2");
            cboDay.EditValue = (long)dr["Day"];
            txtMemo.Text = dr["Memo"].ToString();
        }

        /// <summary>
        /// 保存：dr 为空时新增，否则修改 dr 的记录；名称不能为空，也不能与其它记录重名，金额须为数字
        /// </summary>
        private void Save(DataRow dr)
        {
            if (DevFunc.TextEditMsgEmpty(txtName, "请输入名称"))
                return;
            string strName = txtName.Text.Trim();
            // Editing leaves out dr's own ID, so an unchanged name does not count as a duplicate.
            if (dr == null ? Sqlite.IsExistToAdd(TABLE_NAME, "Name", strName) : Sqlite.IsExistToEdit(TABLE_NAME, (long)dr["ID"], "Name", strName))
            {
                DevFunc.TextEditMsgError(txtName, "已存在相同名称的记录");
                return;
            }
            double dbMoney;
            // Empty or non-numeric text fails here; parsing follows the current culture.
            if (!double.TryParse(txtMoney.Text.Trim(), out dbMoney))
            {
                DevFunc.TextEditMsgError(txtMoney, "请输入金额");
                return;
            }

            // The order matches @p0..@p4; the update reuses these values and adds the record ID as
            // @p5.
            object[] values = { strName, (long)cboType.SelectedIndex, ZalneNex.Utility.DlMath.Round(dbMoney), (long)cboDay.EditValue, txtMemo.Text.Trim() };
            int n = dr == null
                ? DataMgr.Instance.ExecuteNonQuery("INSERT INTO " + TABLE_NAME + "(Name, Type, Money, Day, Memo) VALUES(@p0, @p1, @p2, @p3, @p4)", values)
                : DataMgr.Instance.ExecuteNonQuery("UPDATE " + TABLE_NAME + " SET Name=@p0, Type=@p1, Money=@p2, Day=@p3, Memo=@p4 WHERE ID=@p5",
                    strName, values[1], values[2], values[3], values[4], (long)dr["ID"]);
            // n is the affected-row count; 0 means nothing was inserted or no row had that ID.
            if (n <= 0)
            {
                PublicFunc.MsgError("保存失败！");
                return;
            }
            RefreshTheData(null, EventArgs.Empty);
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Save(null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dr == null)
            {
                PublicFunc.MsgError("请选择要修改的记录");
                return;
            }
            Save(dr);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dr == null || !PublicFunc.MsgQuestion("确定要删除该记录吗？"))
                return;
            Sqlite.DeleteRecordByID(TABLE_NAME, (long)dr["ID"]);
            RefreshTheData(null, EventArgs.Empty);
        }
    }
}
