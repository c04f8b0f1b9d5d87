namespace HomeFinancing.Basic
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ZalneNex.Db;
    using ZalneNex.Dev;
    using HomeFinancing.Data;
    using HomeFinancing.Data.Model;

    /// <summary>
    /// 一种收支的款项类别：新增、改名、删除
    /// </summary>
    public class dlgSubjectType : XtraForm
    {
        /// <summary>
        /// Which kind of 收支 this dialog manages. It is set only by Show and is used both to filter
        /// the list and to scope name uniqueness.
        /// </summary>
        private SubjectType dbType;
        private IContainer components;
        private ListBoxControl lstType;
        private LabelControl lblName;
        private TextEdit txtName;
        private SimpleButton btnAdd;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;
        private SimpleButton btnClose;

        public dlgSubjectType()
        {
            this.InitializeComponent();
        }

        public static void Show(SubjectType dbType)
        {
            // dbType is set in the initializer, before ShowDialog raises Load, which reads it in
            // LoadTypes. The dialog is disposed when it closes.
            using (dlgSubjectType dlg = new dlgSubjectType { dbType = dbType })
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// 名称不能为空，同一收支下不能重名；修改时不与自身比较
        /// </summary>
        private bool CheckInput(bool edit)
        {
            DataRowView view = this.lstType.SelectedItem as DataRowView;
            // A selection is required only for edits; adding ignores it.
            if (edit && (view == null))
            {
                ZalneNex.Dev.PublicFunc.MsgError("请选择类别");
                return false;
            }
            if (DevFunc.TextEditMsgEmpty(this.txtName, "请输入类别名称"))
            {
                return false;
            }
            string name = this.txtName.Text.Trim();
            // Uniqueness is scoped to Type = dbType, so the same name may exist under another
            // kind.
            if (edit ? Sqlite.IsExistToEdit(SubjectTypeInfo.TABLE_NAME, (long) view.Row["ID"], "Name", name, "Type=@p0", (int) this.dbType)
                     : Sqlite.IsExistToAdd(SubjectTypeInfo.TABLE_NAME, "Name", name, "Type=@p0", (int) this.dbType))
            {
                DevFunc.TextEditMsgError(this.txtName, "已存在相同名称的类别");
                return false;
            }
            return true;
        }

        private void Save(bool edit)
        {
            if (!this.CheckInput(edit))
            {
                return;
            }
            SubjectTypeInfo info = new SubjectTypeInfo();
            if (edit)
            {
                // CheckInput(true) has already required a selection, so the cast result is not
                // null here.
                info.ID = (long) (this.lstType.SelectedItem as DataRowView).Row["ID"];
            }
            info.Name = this.txtName.Text.Trim();
            info.Type = (int) this.dbType;
            if (DataCRUD.SaveSubjectType(info) > 0L)
            {
                this.LoadTypes();
                ZalneNex.PublicFunc.PlayOKSound();
            }
            else
            {
                ZalneNex.Dev.PublicFunc.MsgError(edit ? "修改失败!" : "新增失败!");
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.Save(false);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.Save(true);
        }

        /// <summary>
        /// 类别下还有科目时不能删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRowView selectedItem = this.lstType.SelectedItem as DataRowView;
            if (selectedItem == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请选择类别");
                return;
            }
            long iD = (long) selectedItem["ID"];
            // Refused while any T_Subject row still has this TypeID.
            if (!DataMgr.Instance.CanDeleteRecord(SubjectTypeInfo.TABLE_NAME, iD))
            {
                ZalneNex.Dev.PublicFunc.MsgError("[类别]有关联记录,不能删除");
                return;
            }
            // Short-circuit: the delete runs only after confirmation. A delete that returns false
            // neither reloads the list nor shows a message.
            if (ZalneNex.Dev.PublicFunc.MsgQuestion("确认删除") && DataCRUD.DeleteSubjectType(iD))
            {
                ZalneNex.PublicFunc.PlayOKSound();
                this.LoadTypes();
            }
        }

        private void lstType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView selectedItem = this.lstType.SelectedItem as DataRowView;
            // An empty selection clears the name box.
            this.txtName.Text = (selectedItem == null) ? "" : selectedItem.Row["Name"].ToString();
        }

        /// <summary>
        /// 重新读入类别，尽量保持原来选中的位置
        /// </summary>
        private void LoadTypes()
        {
            // Keeps the selected position across reloads. For example, with 5 rows, index 4
            // selected and the last row deleted: 4 >= 4, so index 3 is selected. With nothing
            // selected, -1 is reapplied. If the list becomes empty, index 0 turns into -1 and
            // nothing is set.
            int index = this.lstType.SelectedIndex;
            DataTable dataSource = DataCRUD.GetSubjectType(this.dbType);
            this.lstType.DataSource = dataSource;
            if (index >= dataSource.Rows.Count)
            {
                index--;
            }
            if (index < dataSource.Rows.Count)
            {
                this.lstType.SelectedIndex = index;
            }
        }

        private void dlgSubjectType_Load(object sender, EventArgs e)
        {
            this.LoadTypes();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter triggers 新增 through AcceptButton; Esc or 关闭 closes the dialog with
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstType = new ListBoxControl();
            this.lblName = new LabelControl();
            this.txtName = new TextEdit();
            this.btnAdd = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.lstType.BeginInit();
            this.txtName.Properties.BeginInit();
            base.SuspendLayout();
            this.lstType.DisplayMember = "Name";
            this.lstType.Location = new Point(12, 12);
            this.lstType.Name = "lstType";
            this.lstType.Size = new Size(150, 220);
            this.lstType.TabIndex = 0;
            this.lstType.SelectedIndexChanged += new EventHandler(this.lstType_SelectedIndexChanged);
            this.lblName.Location = new Point(172, 16);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(24, 14);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "名称";
            this.txtName.Location = new Point(202, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(100, 21);
            this.txtName.TabIndex = 2;
            this.btnAdd.Location = new Point(227, 52);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Location = new Point(227, 88);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(75, 23);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.Location = new Point(227, 124);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(227, 209);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            base.AcceptButton = this.btnAdd;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(314, 244);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnDelete);
            base.Controls.Add(this.btnEdit);
            base.Controls.Add(this.btnAdd);
            base.Controls.Add(this.txtName);
            base.Controls.Add(this.lblName);
            base.Controls.Add(this.lstType);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "dlgSubjectType";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "类别管理";
            this.Load += new EventHandler(this.dlgSubjectType_Load);
            this.lstType.EndInit();
            this.txtName.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
