using System;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using WeifenLuo.WinFormsUI.Docking;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Utility;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using PublicFunc = ZalneNex.Dev.PublicFunc;

namespace HomeFinancing.Basic
{
    /// <summary>
    /// 收支项目：名称、所属类别、备注
    /// </summary>
    public partial class dlgSubject : DockContent, IRefresh
    {
        public dlgSubject()
        {
            InitializeComponent();
        }

        private void dlgSubject_Load(object sender, EventArgs e)
        {
            // Load fills the grid and the type list through the same path as an external refresh.
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// The type list is loaded into cboType before the grid because TypeItem looks up type
        /// names in those items. Clear keeps repeated refreshes from duplicating them.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            cboType.Properties.Items.Clear();
            foreach (DataRow dr in DataCRUD.GetSubjectType(SubjectType.全部).Rows)
                cboType.Properties.Items.Add(new ItemKeyValue<long, string>((long)dr["ID"], dr["Name"].ToString()));

            // 列表中显示类别名称
            DataTable dt = DataCRUD.GetSubject(SubjectType.全部);
            // The query has no TypeName column; the grid's 类别 column binds to this one.
            dt.Columns.Add("TypeName", typeof(string));
            foreach (DataRow dr in dt.Rows)
                dr["TypeName"] = Convert.ToString(TypeItem((long)dr["TypeID"]));
            gridControl1.DataSource = dt;
        }

        /// <summary>
        /// Linear search over the cboType items; returns null when the ID is not among them.
        /// </summary>
        private ItemKeyValue<long, string> TypeItem(long nTypeID)
        {
            foreach (ItemKeyValue<long, string> item in cboType.Properties.Items)
            {
                if (item.Key == nTypeID)
                    return item;
            }
            return null;
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(e.FocusedRowHandle);
            if (dr == null)
                return;
            txtName.Text = dr["Name"].ToString();
            // A null result clears the combo selection.
            cboType.SelectedItem = TypeItem((long)dr["TypeID"]);
            txtMemo.Text = dr["Memo"].ToString();
        }

        /// <summary>
        /// 检查输入：须选类别，名称不能为空，同一类别中不能重名
        /// </summary>
        private bool CheckInput(DataRow dr)
        {
            ItemKeyValue<long, string> type = cboType.SelectedItem as ItemKeyValue<long, string>;
            if (type == null)
            {
                DevFunc.TextEditMsgError(cboType, "请选择类别");
                return false;
            }
            if (DevFunc.TextEditMsgEmpty(txtName, "请输入名称"))
                return false;

            // Names must be unique only within the selected TypeID. When editing, the row's own ID
            // is excluded, so an unchanged name passes. The trimmed name is checked, matching what
            // Save stores.
            bool bExist = dr == null ? Sqlite.IsExistToAdd(SubjectInfo.TABLE_NAME, "Name", txtName.Text.Trim(), "TypeID=@p0", type.Key)
                : Sqlite.IsExistToEdit(SubjectInfo.TABLE_NAME, (long)dr["ID"], "Name", txtName.Text.Trim(), "TypeID=@p0", type.Key);
            if (bExist)
            {
                DevFunc.TextEditMsgError(txtName, "已存在相同名称的记录");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存：dr 为空时新增，否则修改 dr 的记录
        /// </summary>
        private void Save(DataRow dr)
        {
            if (!CheckInput(dr))
                return;

            SubjectInfo info = new SubjectInfo();
            // 0 for a new record, otherwise the focused row's ID.
            info.ID = dr == null ? 0 : (long)dr["ID"];
            info.Name = txtName.Text.Trim();
            // JP is rebuilt from the name on every save here, so it follows renames.
            info.JP = JianPin2.GetJP(info.Name);
            // CheckInput has already rejected a null selection.
            info.TypeID = (cboType.SelectedItem as ItemKeyValue<long, string>).Key;
            info.Memo = txtMemo.Text.Trim();
            // A result of zero or less counts as failure and leaves the grid unrefreshed.
            if (DataCRUD.SaveSubject(info) <= 0)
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
            if (dr == null)
                return;
            // 已被账单使用的项目不能删除
            if (!DataMgr.Instance.CanDeleteRecord(SubjectInfo.TABLE_NAME, (long)dr["ID"]))
            {
                PublicFunc.MsgError("该记录已被使用，不能删除");
                return;
            }
            if (!PublicFunc.MsgQuestion("确定要删除该记录吗？"))
                return;
            DataCRUD.DeleteSubject((long)dr["ID"]);
            RefreshTheData(null, EventArgs.Empty);
        }
    }
}
