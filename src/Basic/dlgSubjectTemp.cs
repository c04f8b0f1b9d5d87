/*
 * A modal dialog for maintaining subject records grouped under types, for one SubjectType category
 * chosen with a radio group. Show sets the category, then Load fills both the type combo and the
 * type list. Choosing a type points the combo at it and lists its subjects. Choosing a subject
 * copies its name and type into the editors. Add and edit validate through CheckInput, save
 * through DataCRUD and reload the list. dbType and modified are shared across the handlers, and
 * the caller reads Modified after the dialog closes.
 */
namespace HomeFinancing.Basic
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using ZalneNex;
    using ZalneNex.Db;
    using ZalneNex.Dev;
    using HomeFinancing.Data;
    using HomeFinancing.Data.Model;

    public class dlgSubjectTemp : XtraForm
    {
        /// <summary>
        /// Current category. Its integer value is also used as the radio group's index, cast in
        /// both directions in the Load and radio handlers.
        /// </summary>
        private SubjectType dbType;
        /// <summary>
        /// Set by add and edit whenever validation passes, and by delete whenever the user
        /// confirms, even if the save or delete itself failed.
        /// </summary>
        private bool modified;
        private IContainer components;
        private RadioGroup rgType;
        private ListBoxControl lstSubject;
        private LabelControl lblName;
        private TextEdit txtName;
        private SimpleButton btnAdd;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;
        private SimpleButton btnClose;
        private ListBoxControl lstType;
        private GroupControl grpType;
        private GroupControl grpSubject;
        private LabelControl lblEditType;
        private LabelControl lblType;
        private ComboBoxEdit cboType;

        public dlgSubjectTemp()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the dialog modally and returns whether any change was attempted.
        /// </summary>
        public static bool Show(SubjectType dbType)
        {
            dlgSubjectTemp temp = new dlgSubjectTemp 
            {
                SubjectType = dbType
            };
            temp.ShowDialog();
            temp.Dispose();
            return temp.Modified;
        }

        /// <summary>
        /// Copies the selected row into the editors. The combo is matched by TypeID against the
        /// items LoadTypes built; if nothing matches, the combo keeps its previous selection.
        /// </summary>
        private void ShowSubject()
        {
            if (this.lstSubject.SelectedItem is DataRowView)
            {
                DataRow row = (this.lstSubject.SelectedItem as DataRowView).Row;
                this.txtName.Text = row["Name"].ToString();
                long nID = (long) row["TypeID"];
                foreach (ItemKeyValue<long, string> item in this.cboType.Properties.Items)
                {
                    if (item.Key == nID)
                    {
                        this.cboType.SelectedItem = item;
                        break;
                    }
                }
            }
            else
            {
                this.txtName.Tag = null;
            }
        }

        /// <summary>
        /// Checks in this order: a type is chosen, the name is non-empty, then the name is unique
        /// within that type. For type 3 the filter is "TypeID=3". In edit mode the selected row's
        /// ID is passed so the record does not clash with itself.
        /// </summary>
        private bool CheckInput(bool edit)
        {
            ItemKeyValue<long, string> selectedItem = this.cboType.SelectedItem as ItemKeyValue<long, string>;
            DataRowView view = this.lstSubject.SelectedItem as DataRowView;
            if (selectedItem == null)
            {
                DevFunc.TextEditMsgError(this.cboType, "请选择类别");
                return false;
            }
            if (DevFunc.TextEditMsgEmpty(this.txtName, "请输入科目[函帔"))
            {
                return false;
            }
            long nType = selectedItem.Key;
            string where = string.Format("TypeID={0}", nType);
            if (!edit)
            {
                if (!Sqlite.IsExistToAdd(SubjectInfo.TABLE_NAME, "Name", this.txtName.Text.Trim(), where))
                {
                    return true;
                }
                DevFunc.TextEditMsgError(this.txtName, "已存在相同名称(或简拼)的记录[函帔");
                return false;
            }
            if (view == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请选择科目");
                return false;
            }
            if (!Sqlite.IsExistToEdit(SubjectInfo.TABLE_NAME, (long) view.Row["ID"], "Name", this.txtName.Text.Trim(), where))
            {
                return true;
            }
            DevFunc.TextEditMsgError(this.txtName, "已存在相同名称(或简拼)的记录[函帔");
            return false;
        }

        /// <summary>
        /// If this assignment changes the radio index, the change handler also reloads types. The
        /// explicit call covers the case where the index does not change.
        /// </summary>
        private void dlgSubjectTemp_Load(object sender, EventArgs e)
        {
            this.rgType.SelectedIndex = (int) this.dbType;
            this.LoadTypes(this.dbType);
        }

        private void rgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dbType = (SubjectType) this.rgType.SelectedIndex;
            this.LoadTypes(this.dbType);
        }

        /// <summary>
        /// Aligns the combo with the chosen type, so a new subject defaults to it. It also clears
        /// the name before listing that type's subjects.
        /// </summary>
        private void lstType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstType.SelectedItem is DataRowView)
            {
                long nID = (long) ((this.lstType.SelectedItem as DataRowView).Row["ID"]);
                foreach (ItemKeyValue<long, string> item in this.cboType.Properties.Items)
                {
                    if (item.Key == nID)
                    {
                        this.cboType.SelectedItem = item;
                        break;
                    }
                }
                this.txtName.Text = "";
                this.LoadSubjects();
            }
        }

        private void lstSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowSubject();
        }

        /// <summary>
        /// Types may have changed in the type dialog, so the combo and list are rebuilt afterwards.
        /// </summary>
        private void lblEditType_Click(object sender, EventArgs e)
        {
            dlgSubjectType.Show(this.dbType);
            this.LoadTypes(this.dbType);
        }

        /// <summary>
        /// Saves without an ID, so GetSubjectInfo(false) yields a new record. A result of 0 or less
        /// is reported as a failure.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.CheckInput(false))
            {
                if (DataCRUD.SaveSubject(this.GetSubjectInfo(false)) > 0L)
                {
                    this.LoadSubjects();
                    ZalneNex.PublicFunc.PlayOKSound();
                }
                else
                {
                    ZalneNex.Dev.PublicFunc.MsgError("新增失败!");
                }
                this.modified = true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.CheckInput(true))
            {
                if (DataCRUD.SaveSubject(this.GetSubjectInfo(true)) > 0L)
                {
                    this.LoadSubjects();
                    ZalneNex.PublicFunc.PlayOKSound();
                }
                else
                {
                    ZalneNex.Dev.PublicFunc.MsgError("修改失败!");
                }
                this.modified = true;
            }
        }

        /// <summary>
        /// Checks for related records before asking for confirmation. On success the row is removed
        /// from the bound view, and then the list is reloaded.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRowView selectedItem = this.lstSubject.SelectedItem as DataRowView;
            if (selectedItem == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请选择科目");
                return;
            }
            long nID = (long) selectedItem["ID"];
            if (!DataMgr.Instance.CanDeleteRecord(SubjectInfo.TABLE_NAME, nID))
            {
                ZalneNex.Dev.PublicFunc.MsgError("[科目]有关联记录,不能删除");
                return;
            }
            if (ZalneNex.Dev.PublicFunc.MsgQuestion("确认删除"))
            {
                if (DataCRUD.DeleteSubject(nID))
                {
                    selectedItem.Delete();
                    ZalneNex.PublicFunc.PlayOKSound();
                    this.LoadSubjects();
                }
                this.modified = true;
            }
        }

        /// <summary>
        /// Tries to keep the selection position across the reload. With index 4 and only 4 rows
        /// left, index becomes 3. With an empty table and index 0, it becomes -1, which clears the
        /// selection. Nothing happens if no type is selected.
        /// </summary>
        private void LoadSubjects()
        {
            DataRowView selectedItem = this.lstType.SelectedItem as DataRowView;
            if (selectedItem != null)
            {
                long nParentID = (long) selectedItem.Row["ID"];
                int index = this.lstSubject.SelectedIndex;
                DataTable dataSource = DataCRUD.GetSubject(1, nParentID);
                this.lstSubject.DataSource = dataSource;
                if (index >= dataSource.Rows.Count)
                {
                    index--;
                }
                if (index < dataSource.Rows.Count)
                {
                    this.lstSubject.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// Fills the combo before rebinding the list. Rebinding can raise
        /// lstType_SelectedIndexChanged, which searches the combo items. The selection index is
        /// clamped the same way as in LoadSubjects.
        /// </summary>
        private void LoadTypes(SubjectType type)
        {
            DataTable subjectType = DataCRUD.GetSubjectType(type);
            this.cboType.Properties.Items.Clear();
            foreach (DataRow row in subjectType.Rows)
            {
                ItemKeyValue<long, string> item = new ItemKeyValue<long, string>((long) row["ID"], row["Name"] as string);
                this.cboType.Properties.Items.Add(item);
            }
            int index = this.lstType.SelectedIndex;
            this.lstType.DataSource = subjectType;
            if (index >= subjectType.Rows.Count)
            {
                index--;
            }
            if (index < subjectType.Rows.Count)
            {
                this.lstType.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Depends on CheckInput having confirmed a combo selection, because selectedItem.Key is
        /// read without a null check. The ID is copied only when editing. JP is derived from the
        /// trimmed name.
        /// </summary>
        private SubjectInfo GetSubjectInfo(bool edit)
        {
            ItemKeyValue<long, string> selectedItem = this.cboType.SelectedItem as ItemKeyValue<long, string>;
            SubjectInfo info = new SubjectInfo();
            DataRowView view = this.lstSubject.SelectedItem as DataRowView;
            if ((view != null) && edit)
            {
                info.ID = (long) view.Row["ID"];
            }
            info.Name = this.txtName.Text.Trim();
            info.JP = ZalneNex.Utility.JianPin2.GetJP(info.Name);
            info.TypeID = selectedItem.Key;
            return info;
        }

        /// <summary>
        /// Releases the designer components, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. btnAdd is the AcceptButton, so Enter triggers an add. btnClose has
        /// DialogResult Cancel and is the CancelButton, so Esc or a click ends ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dlgSubjectTemp));
            SuperToolTip tip = new SuperToolTip();
            ToolTipItem item = new ToolTipItem();
            this.rgType = new RadioGroup();
            this.lstSubject = new ListBoxControl();
            this.lblName = new LabelControl();
            this.txtName = new TextEdit();
            this.btnAdd = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.lstType = new ListBoxControl();
            this.grpType = new GroupControl();
            this.grpSubject = new GroupControl();
            this.lblEditType = new LabelControl();
            this.lblType = new LabelControl();
            this.cboType = new ComboBoxEdit();
            this.rgType.Properties.BeginInit();
            this.lstSubject.BeginInit();
            this.txtName.Properties.BeginInit();
            this.lstType.BeginInit();
            this.grpType.BeginInit();
            this.grpType.SuspendLayout();
            this.grpSubject.BeginInit();
            this.grpSubject.SuspendLayout();
            this.cboType.Properties.BeginInit();
            base.SuspendLayout();
            this.rgType.Location = new Point(12, 12);
            this.rgType.Name = "rgType";
            this.rgType.Properties.Appearance.BackColor = Color.Transparent;
            this.rgType.Properties.Appearance.Options.UseBackColor = true;
            this.rgType.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "消费明细"), new RadioGroupItem(1, "资金账户") });
            this.rgType.Size = new Size(279, 26);
            this.rgType.TabIndex = 0;
            this.rgType.SelectedIndexChanged += new EventHandler(this.rgType_SelectedIndexChanged);
            this.lstSubject.DisplayMember = "Name";
            this.lstSubject.Dock = DockStyle.Fill;
            this.lstSubject.Location = new Point(2, 23);
            this.lstSubject.Name = "lstSubject";
            this.lstSubject.Size = new Size(151, 248);
            this.lstSubject.TabIndex = 3;
            this.lstSubject.SelectedIndexChanged += new EventHandler(this.lstSubject_SelectedIndexChanged);
            this.lblName.Location = new Point(297, 80);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(36, 14);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "科目[函帔";
            this.txtName.Location = new Point(339, 76);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(82, 21);
            this.txtName.TabIndex = 5;
            this.btnAdd.Location = new Point(346, 116);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "修改[函帔";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Location = new Point(346, 152);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(75, 23);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "保存[函帔";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.Location = new Point(346, 188);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "删除[函帔";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(346, 296);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭[函帔";
            this.lstType.DisplayMember = "Name";
            this.lstType.Dock = DockStyle.Fill;
            this.lstType.Location = new Point(2, 23);
            this.lstType.Name = "lstType";
            this.lstType.Size = new Size(114, 248);
            this.lstType.TabIndex = 3;
            this.lstType.SelectedIndexChanged += new EventHandler(this.lstType_SelectedIndexChanged);
            this.grpType.Controls.Add(this.lstType);
            this.grpType.Controls.Add(this.lblEditType);
            this.grpType.Location = new Point(12, 47);
            this.grpType.Name = "grpType";
            this.grpType.Size = new Size(118, 273);
            this.grpType.TabIndex = 0;
            this.grpType.Text = "新增[函帔";
            this.grpSubject.Controls.Add(this.lstSubject);
            this.grpSubject.Location = new Point(136, 48);
            this.grpSubject.Name = "grpSubject";
            this.grpSubject.Size = new Size(155, 273);
            this.grpSubject.TabIndex = 1;
            this.grpSubject.Text = "科目[函帔";
            this.lblEditType.Appearance.Image = (Image) manager.GetObject("lblEditType.Appearance.Image");
            this.lblEditType.Appearance.Options.UseImage = true;
            this.lblEditType.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblEditType.Cursor = Cursors.Hand;
            this.lblEditType.Location = new Point(88, 1);
            this.lblEditType.Name = "lblEditType";
            this.lblEditType.Size = new Size(22, 22);
            item.Text = "类别管理";
            tip.Items.Add(item);
            this.lblEditType.SuperTip = tip;
            this.lblEditType.TabIndex = 1;
            this.lblEditType.Click += new EventHandler(this.lblEditType_Click);
            this.lblType.Location = new Point(297, 53);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(36, 14);
            this.lblType.TabIndex = 2;
            this.lblType.Text = "科目[函帔";
            this.cboType.Location = new Point(339, 49);
            this.cboType.Name = "cboType";
            this.cboType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboType.Size = new Size(82, 21);
            this.cboType.TabIndex = 3;
            base.AcceptButton = this.btnAdd;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(436, 330);
            base.Controls.Add(this.cboType);
            base.Controls.Add(this.grpSubject);
            base.Controls.Add(this.grpType);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnDelete);
            base.Controls.Add(this.btnEdit);
            base.Controls.Add(this.btnAdd);
            base.Controls.Add(this.txtName);
            base.Controls.Add(this.lblType);
            base.Controls.Add(this.lblName);
            base.Controls.Add(this.rgType);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.LookAndFeel.SkinName = "Blue";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "dlgSubjectTemp";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = @"科目定义";
            this.Load += new EventHandler(this.dlgSubjectTemp_Load);
            this.rgType.Properties.EndInit();
            this.lstSubject.EndInit();
            this.txtName.Properties.EndInit();
            this.lstType.EndInit();
            this.grpType.EndInit();
            this.grpType.ResumeLayout(false);
            this.grpSubject.EndInit();
            this.grpSubject.ResumeLayout(false);
            this.cboType.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Read by Show after the dialog closes.
        /// </summary>
        public bool Modified
        {
            get
            {
                return this.modified;
            }
            set
            {
                this.modified = value;
            }
        }

        /// <summary>
        /// Must be set before the form loads, because Load uses it to pick the radio index and the
        /// types.
        /// </summary>
        public SubjectType SubjectType
        {
            get
            {
                return this.dbType;
            }
            set
            {
                this.dbType = value;
            }
        }
    }
}
