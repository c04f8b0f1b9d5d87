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
    /// 记事本：按日期记下的标题和内容
    /// </summary>
    public partial class dlgNotebook : DockContent, IRefresh
    {
        private const string TABLE_NAME = "T_Notebook";

        public dlgNotebook()
        {
            InitializeComponent();
        }

        private void dlgNotebook_Load(object sender, EventArgs e)
        {
            // New entries default to the current date; only its date part is kept when saved.
            dateEdit.EditValue = DateTime.Now;
            RefreshTheData(null, EventArgs.Empty);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // Newest date first; ID DESC breaks ties so the latest-added entry of a day comes
            // first.
            gridControl1.DataSource = DataMgr.Instance.ExecuteForTable("SELECT * FROM " + TABLE_NAME + " ORDER BY Date DESC, ID DESC");
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(e.FocusedRowHandle);
            if (dr == null)
                return;
            // The cast requires the Date column to be read back as DateTime; Save writes it as
            // yyyy-MM-dd text.
            dateEdit.EditValue = (DateTime)dr["Date"];
            txtName.Text = dr["Name"].ToString();
            txtMemo.Text = dr["Memo"].ToString();
        }

        /// <summary>
        /// 保存：dr 为空时新增，否则修改 dr 的记录；标题不能为空，也不能与其它记录重名
        /// </summary>
        private void Save(DataRow dr)
        {
            if (DevFunc.TextEditMsgEmpty(txtName, "请输入标题"))
                return;
            string strName = txtName.Text.Trim();
            // Adding checks the title against every record; editing leaves out dr's own ID, so
            // keeping a record's unchanged title passes.
            if (dr == null ? Sqlite.IsExistToAdd(TABLE_NAME, "Name", strName) : Sqlite.IsExistToEdit(TABLE_NAME, (long)dr["ID"], "Name", strName))
            {
                DevFunc.TextEditMsgError(txtName, "已存在相同标题的记录");
                return;
            }

            string strDate = dateEdit.DateTime.ToString("yyyy-MM-dd");
            int n = dr == null
                ? DataMgr.Instance.ExecuteNonQuery("INSERT INTO " + TABLE_NAME + "(Name, Date, Memo) VALUES(@p0, @p1, @p2)", strName, strDate, txtMemo.Text.Trim())
                : DataMgr.Instance.ExecuteNonQuery("UPDATE " + TABLE_NAME + " SET Name=@p0, Date=@p1, Memo=@p2 WHERE ID=@p3", strName, strDate, txtMemo.Text.Trim(), (long)dr["ID"]);
            // n is the affected-row count; an update that matches no ID gives 0.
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
            // Nothing happens, and no message is shown, when no row is focused or the user
            // declines.
            if (dr == null || !PublicFunc.MsgQuestion("确定要删除该记录吗？"))
                return;
            Sqlite.DeleteRecordByID(TABLE_NAME, (long)dr["ID"]);
            RefreshTheData(null, EventArgs.Empty);
        }
    }
}
