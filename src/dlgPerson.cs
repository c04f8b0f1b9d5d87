using System;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using WeifenLuo.WinFormsUI.Docking;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Utility;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;

namespace HomeFinancing
{
    /// <summary>
    /// 人员
    /// </summary>
    public partial class dlgPerson : DockContent, IRefresh
    {
        public dlgPerson()
        {
            InitializeComponent();
        }

        private void dlgPerson_Load(object sender, EventArgs e)
        {
            // RefreshTheData is also the IRefresh member, so loading and any later reload rebind
            // the grid the same way.
            RefreshTheData(null, EventArgs.Empty);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            gridControl1.DataSource = GetList();
        }

        /// <summary>
        /// 以下为与表有关的部分，支付方式窗口（dlgPayType）换成自己的表
        /// </summary>
        protected virtual string TableName
        {
            get { return PersonInfo.TABLE_NAME; }
        }

        protected virtual DataTable GetList()
        {
            return DataCRUD.GetPerson();
        }

        /// <summary>
        /// An nID of 0 asks for a new record. Save treats a returned value of 0 or less as failure.
        /// </summary>
        protected virtual long SaveRecord(long nID, string sName, string sJP, string sMemo)
        {
            PersonInfo info = new PersonInfo();
            info.ID = nID;
            info.Name = sName;
            info.JP = sJP;
            info.Memo = sMemo;
            return DataCRUD.SavePerson(info);
        }

        protected virtual void DeleteRecord(long nID)
        {
            DataCRUD.DeletePerson(nID);
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(e.FocusedRowHandle);
            if (dr == null)
                return;
            // DBNull.ToString gives an empty string, so a null Name or Memo clears its box instead
            // of throwing.
            txtName.Text = dr["Name"].ToString();
            txtMemo.Text = dr["Memo"].ToString();
        }

        /// <summary>
        /// 检查输入：名称不能为空，也不能与其它记录重名
        /// </summary>
        private bool CheckInput(DataRow dr)
        {
            if (DevFunc.TextEditMsgEmpty(txtName, "请输入名称"))
                return false;

            // The cast to long throws if the ID column holds another type. Both checks use the
            // trimmed name, the same text Save stores.
            bool bExist = dr == null ? Sqlite.IsExistToAdd(TableName, "Name", txtName.Text.Trim())
                : Sqlite.IsExistToEdit(TableName, (long)dr["ID"], "Name", txtName.Text.Trim());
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
            // CheckInput shows its own message, so a failed check just returns here.
            if (!CheckInput(dr))
                return;

            string sName = txtName.Text.Trim();
            if (SaveRecord(dr == null ? 0 : (long)dr["ID"], sName, JianPin2.GetJP(sName), txtMemo.Text.Trim()) <= 0)
            {
                PublicFunc.MsgError("保存失败！");
                return;
            }
            RefreshTheData(null, EventArgs.Empty);
            ZalneNex.PublicFunc.PlayOKSound();
        }

        protected void btnAdd_Click(object sender, EventArgs e)
        {
            Save(null);
        }

        protected void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (dr == null)
            {
                PublicFunc.MsgError("请选择要修改的记录");
                return;
            }
            Save(dr);
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            // With no focused row nothing happens and no message is shown, unlike editing.
            if (dr == null)
                return;
            // 已被账单使用的记录不能删除
            if (!DataMgr.Instance.CanDeleteRecord(TableName, (long)dr["ID"]))
            {
                PublicFunc.MsgError("该记录已被使用，不能删除");
                return;
            }
            // The in-use check comes first, so a used record is refused before the user is asked
            // to confirm.
            if (!PublicFunc.MsgQuestion("确定要删除该记录吗？"))
                return;
            DeleteRecord((long)dr["ID"]);
            RefreshTheData(null, EventArgs.Empty);
        }
    }
}
