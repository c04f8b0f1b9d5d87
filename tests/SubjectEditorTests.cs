using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using HomeFinancing.Basic;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using HomeFinancing.TempInstance;
using ZalneNex;
using ZalneNex.Dev;
using Xunit;

namespace HomeFinancing.Tests
{
    /// <summary>
    /// The subject editor (dlgSubjectTemp) and the subject-type editor (dlgSubjectType) over a fresh database.
    /// </summary>
    public class SubjectEditorTests : IDisposable
    {
        private readonly long m_pay, m_food, m_traffic;
        /// <summary>
        /// The editor starts on income. The constructor adds one income type (工资) and two spending
        /// types (餐饮, 交通).
        /// </summary>
        private readonly dlgSubjectTemp m_dlg = new dlgSubjectTemp { SubjectType = SubjectType.收入项目 };

        public SubjectEditorTests()
        {
            // DataCRUD writes to whatever database is open, so the fresh one must be opened first.
            TestDb.Open();
            m_pay = DataCRUD.SaveSubjectType(new SubjectTypeInfo { Name = "工资", Type = (int)SubjectType.收入项目 });
            m_food = DataCRUD.SaveSubjectType(new SubjectTypeInfo { Name = "餐饮", Type = (int)SubjectType.支出项目 });
            m_traffic = DataCRUD.SaveSubjectType(new SubjectTypeInfo { Name = "交通", Type = (int)SubjectType.支出项目 });
        }

        public void Dispose()
        {
            m_dlg.Dispose();
        }

        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static string ErrorAt(Control edit)
        {
            // The error text lives in DevFunc's static ErrorProvider, which every form shares.
            var provider = (ErrorProvider)typeof(DevFunc).GetField("s_error", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return provider.GetError(edit);
        }

        private static long Count(string sql)
        {
            // The condition is appended after WHERE; "1=1" counts every subject.
            return (long)TestDb.Scalar("SELECT COUNT(*) FROM T_Subject WHERE " + sql);
        }

        private string[] Names(string list)
        {
            return Field<ListBoxControl>(m_dlg, list).Items.Cast<DataRowView>().Select(r => (string)r["Name"]).ToArray();
        }

        /// <summary>Shows the editor on spending, with the given type of the list selected.</summary>
        private void ShowSpending(int typeIndex)
        {
            m_dlg.Show();
            // Index 1 is spending, as the list then shows 餐饮 and 交通.
            Field<RadioGroup>(m_dlg, "rgType").SelectedIndex = 1;
            Field<ListBoxControl>(m_dlg, "lstType").SelectedIndex = typeIndex;
        }

        private void Type(string name, string button)
        {
            Field<TextEdit>(m_dlg, "txtName").Text = name;
            Field<SimpleButton>(m_dlg, button).PerformClick();
        }

        [Fact]
        public void SubjectEditor_AddRenameDeleteSubject()
        {
            m_dlg.Show();
            Assert.Equal(new[] { "工资" }, Names("lstType"));
            ShowSpending(0);
            Assert.Equal(new[] { "餐饮", "交通" }, Names("lstType"));
            // The type box follows the type selected in the list.
            Assert.Equal(m_food, ((ItemKeyValue<long, string>)Field<ComboBoxEdit>(m_dlg, "cboType").SelectedItem).Key);

            Type("午餐", "btnAdd");
            Assert.Equal(new[] { "午餐" }, Names("lstSubject"));
            // 午餐 is stored with JP 'WC'.
            Assert.Equal(1L, Count("Name='午餐' AND JP='WC' AND TypeID=" + m_food));
            Assert.True(m_dlg.Modified);

            // Picking the subject shows its own type, whatever the type box held.
            Field<ComboBoxEdit>(m_dlg, "cboType").SelectedIndex = 1;
            Field<ListBoxControl>(m_dlg, "lstSubject").SelectedIndex = 0;
            Assert.Equal("午餐", Field<TextEdit>(m_dlg, "txtName").Text);
            Assert.Equal(m_food, ((ItemKeyValue<long, string>)Field<ComboBoxEdit>(m_dlg, "cboType").SelectedItem).Key);
            Type("晚餐", "btnEdit");
            Assert.Equal(new[] { "晚餐" }, Names("lstSubject"));
            // 晚餐 gets the same JP 'WC' as 午餐.
            Assert.Equal(1L, Count("Name='晚餐' AND JP='WC' AND TypeID=" + m_food));

            // Yes answers the delete confirmation.
            using (var d = new Dialogs(DialogResult.Yes))
                Field<SimpleButton>(m_dlg, "btnDelete").PerformClick();
            Assert.Empty(Names("lstSubject"));
            Assert.Equal(0L, Count("1=1"));
        }

        [Fact]
        public void DuplicateNameInSameType_IsRefusedWithMessage()
        {
            ShowSpending(0);
            Type("午餐", "btnAdd");
            Type("午餐", "btnAdd");
            Assert.Equal("已存在相同名称(或简拼)的记录[函帔", ErrorAt(Field<TextEdit>(m_dlg, "txtName")));
            // The second add is refused and only one row remains.
            Assert.Equal(1L, Count("1=1"));

            // Typing again clears the message; another type may hold the same name.
            Field<ListBoxControl>(m_dlg, "lstType").SelectedIndex = 1;
            Assert.Equal("", ErrorAt(Field<TextEdit>(m_dlg, "txtName")));
            Type("午餐", "btnAdd");
            Assert.Equal(1L, Count("TypeID=" + m_traffic));

            // Renaming onto a name of the same type is refused; saving a subject unchanged is not.
            Field<ListBoxControl>(m_dlg, "lstType").SelectedIndex = 0;
            Type("早餐", "btnAdd");
            Field<ListBoxControl>(m_dlg, "lstSubject").SelectedIndex = 1;
            Type("午餐", "btnEdit");
            // Renaming 早餐 onto 午餐 is refused; 早餐 still exists once.
            Assert.Equal(1L, Count("Name='早餐'"));
            Type("早餐", "btnEdit");
            Assert.Equal("", ErrorAt(Field<TextEdit>(m_dlg, "txtName")));

            Type(" ", "btnAdd");
            Assert.Equal("请输入科目[函帔", ErrorAt(Field<TextEdit>(m_dlg, "txtName")));
            // The blank name is refused. The three rows are 午餐 under 餐饮, 午餐 under 交通 and 早餐.
            Assert.Equal(3L, Count("1=1"));
        }

        [Fact]
        public void SubjectInUse_IsNotDeleted()
        {
            long lunch = DataCRUD.SaveSubject(new SubjectInfo { Name = "午餐", TypeID = m_food });
            // A bill that uses the subject must block its deletion.
            DataMgr.Instance.ExecuteNonQuery("INSERT INTO t_Bill (收支项目, 支出, 操作类型) VALUES (" + lunch + ", 20, 2)");
            ShowSpending(0);
            Field<ListBoxControl>(m_dlg, "lstSubject").SelectedIndex = 0;
            using (var d = new Dialogs(DialogResult.Yes))
            {
                Field<SimpleButton>(m_dlg, "btnDelete").PerformClick();
                Assert.Contains(d.Messages, m => m.EndsWith("[科目]有关联记录,不能删除"));
            }
            Assert.Equal(1L, Count("ID=" + lunch));
        }

        [Fact]
        public void SubjectTypes_AddRenameDelete()
        {
            DataCRUD.SaveSubject(new SubjectInfo { Name = "午餐", TypeID = m_food });
            string duplicate = null;
            // The steps run once the dialog's own loop has started, so that its message boxes get answered.
            using (var d = new Dialogs(DialogResult.Yes, form => form.BeginInvoke((Action)(() =>
            {
                ListBoxControl list = Field<ListBoxControl>(form, "lstType");
                Action<string, string> type = (name, button) =>
                {
                    Field<TextEdit>(form, "txtName").Text = name;
                    Field<SimpleButton>(form, button).PerformClick();
                };
                type("购物", "btnAdd");
                type("交通", "btnAdd");
                duplicate = ErrorAt(Field<TextEdit>(form, "txtName"));
                // The list now reads 餐饮, 交通, 购物, since the duplicate 交通 was refused. Index 2 is
                // 购物, renamed to 日用.
                list.SelectedIndex = 2;
                type("日用", "btnEdit");
                list.SelectedIndex = 1;
                // Index 1, 交通, is deleted.
                Field<SimpleButton>(form, "btnDelete").PerformClick();
                list.SelectedIndex = 0;
                // 餐饮 is refused because 午餐 uses it.
                Field<SimpleButton>(form, "btnDelete").PerformClick();
                // Cancel ends the dialog's modal loop so Show returns.
                form.DialogResult = DialogResult.Cancel;
            }))))
            {
                dlgSubjectType.Show(SubjectType.支出项目);
                Assert.Contains(d.Messages, m => m.EndsWith("[类别]有关联记录,不能删除"));
            }
            Assert.Equal("已存在相同名称的类别", duplicate);
            DataTable types = DataCRUD.GetSubjectType(SubjectType.支出项目);
            Assert.Equal(new[] { "餐饮", "日用" }, types.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
            // Only the spending types were changed; income still holds 工资 alone.
            Assert.Equal(1, DataCRUD.GetSubjectType(SubjectType.收入项目).Rows.Count);
        }

        [Fact]
        public void SubjectLookupPlusButton_OpensEditorAndReloads()
        {
            var form = new Form();
            var edit = new GridLookUpEdit();
            edit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            form.Controls.Add(edit);
            form.Show();
            DevGridLookUpEditListInstance.SubjectQuery(edit, SubjectType.支出项目);
            // No spending subject exists yet, so the lookup is empty.
            Assert.Empty(((DataTable)edit.Properties.DataSource).Rows.Cast<DataRow>());
            int kind = -1;
            using (new Dialogs(DialogResult.OK, dlg =>
            {
                kind = Field<RadioGroup>(dlg, "rgType").SelectedIndex;
                Field<TextEdit>(dlg, "txtName").Text = "午餐";
                Field<SimpleButton>(dlg, "btnAdd").PerformClick();
                dlg.DialogResult = DialogResult.Cancel;
            }))
                edit.Controls.OfType<Button>().Single(b => b.Text == "新建").PerformClick();
            // An editor opened from a spending lookup starts on spending.
            Assert.Equal(1, kind);
            // The lookup is reloaded after the editor closes and lists the new subject.
            Assert.Equal("午餐", ((DataTable)edit.Properties.DataSource).Rows[0]["Name"]);
            form.Dispose();
        }
    }
}
