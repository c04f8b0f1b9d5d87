using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using HomeFinancing.Temp;
using HomeFinancing.TempInstance;
using Xunit;

namespace HomeFinancing.Tests
{
    /// <summary>
    /// The account and person lookups of the bill windows, on a shown form over a fresh database.
    /// </summary>
    public class LookupTests : IDisposable
    {
        private readonly Form m_form = new Form();
        private readonly GridLookUpEdit m_edit = new GridLookUpEdit();
        private readonly long m_li;

        public LookupTests()
        {
            TestDb.Open();
            // Every test starts with this one stored person, whose short spelling is LS.
            m_li = DataCRUD.SavePerson(new PersonInfo { Name = "李四", JP = "LS" });
            // The designers give each lookup its drop-down button; the wrapper adds its own after it.
            m_edit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            m_form.Controls.Add(m_edit);
            m_form.Show();
        }

        public void Dispose()
        {
            m_form.Dispose();
        }

        private static long Count(string table)
        {
            return (long)TestDb.Scalar("SELECT COUNT(*) FROM " + table);
        }

        private DataTable Rows
        {
            get { return (DataTable)m_edit.Properties.DataSource; }
        }

        [Fact]
        public void PersonAndPayTypeLookups_PickRowOrSaveTypedName()
        {
            DevGridLookUpEditList list = DevGridLookUpEditListInstance.PersonQuery(m_edit, true, true);
            m_edit.EditValue = m_li;
            // The closed editor shows the second display field (the short spelling).
            Assert.Equal("LS", m_edit.Text);
            // Picking a stored row leaves nothing to save.
            Assert.False(list.SaveNewData());

            m_edit.Text = "王五";
            // An unknown typed name gets a negative ID until it is saved.
            Assert.True((long)m_edit.EditValue < 0);
            Assert.True(list.SaveNewData());
            long id = (long)m_edit.EditValue;
            // Saving replaces the negative ID with the stored row's ID.
            Assert.True(id > m_li);
            Assert.Equal("王五", TestDb.Scalar("SELECT Name FROM T_Person WHERE ID=" + id));
            // The short spelling is made from the name: 王五 gives WW.
            Assert.Equal("WW", TestDb.Scalar("SELECT JP FROM T_Person WHERE ID=" + id));
            Assert.Equal(2, Rows.Rows.Count);
            Assert.Equal("WW", m_edit.Text);

            // A typed pay type is saved as a pay type.
            var payType = new GridLookUpEdit();
            m_form.Controls.Add(payType);
            list = DevGridLookUpEditListInstance.PayTypeQuery(payType, true, true);
            payType.Text = "支票";
            Assert.True(list.SaveNewData());
            Assert.Equal("支票", TestDb.Scalar("SELECT Name FROM T_PayType WHERE ID=" + payType.EditValue));
            // The person count stays 2, because the typed pay type went to T_PayType.
            Assert.Equal(2, Count(PersonInfo.TABLE_NAME));
        }

        [Fact]
        public void AccountLookup_SavesTypedAccountWithItsShortSpelling()
        {
            DataCRUD.SaveAccount(new AccountInfo { 账户名称 = "现金", 简拼 = "XJ", 账户余额 = 12.5 });
            DevGridLookUpEditList list = DevGridLookUpEditListInstance.AccountQuery(m_edit, true, true);
            Assert.Equal(12.5, Rows.Rows[0]["账户余额"]);

            // The surrounding blanks are trimmed before saving, and the short spelling is ZSK.
            m_edit.Text = " 招商卡 ";
            Assert.True(list.SaveNewData());
            long id = (long)m_edit.EditValue;
            Assert.Equal("招商卡", TestDb.Scalar("SELECT 账户名称 FROM t_Funds WHERE ID=" + id));
            Assert.Equal("ZSK", TestDb.Scalar("SELECT 简拼 FROM t_Funds WHERE ID=" + id));
            Assert.Equal(2, Rows.Rows.Count);
        }

        [Fact]
        public void TypedNameThatExists_SelectsStoredRow()
        {
            DevGridLookUpEditList list = DevGridLookUpEditListInstance.PersonQuery(m_edit, true, true);
            m_edit.Text = "李四";
            // Typing a listed name selects its stored ID and adds no row.
            Assert.Equal(m_li, m_edit.EditValue);
            Assert.False(list.SaveNewData());

            // Stored after the list was read: the typed row is matched to it on saving.
            long zhao = DataCRUD.SavePerson(new PersonInfo { Name = "赵六" });
            m_edit.Text = "赵六";
            // 赵六 was stored after the list was read. Saving matches that row instead of inserting
            // a second one, so the count stays 2.
            Assert.True(list.SaveNewData());
            Assert.Equal(zhao, m_edit.EditValue);
            Assert.Equal(2, Count(PersonInfo.TABLE_NAME));
        }

        [Fact]
        public void BlankText_SavesNothing()
        {
            DevGridLookUpEditList list = DevGridLookUpEditListInstance.PersonQuery(m_edit, true, true);
            m_edit.Text = "   ";
            // Blank text sets no value and adds no row.
            Assert.Null(m_edit.EditValue);
            Assert.False(list.SaveNewData());
            Assert.Single(Rows.Rows.Cast<DataRow>());
            Assert.Equal(1, Count(PersonInfo.TABLE_NAME));
        }

        [Fact]
        public void ReadOnlyLookup_TakesNoTypedName()
        {
            // Called without the extra arguments, the lookup ignores typed names.
            DevGridLookUpEditList list = DevGridLookUpEditListInstance.PersonQuery(m_edit);
            m_edit.Text = "王五";
            Assert.Null(m_edit.EditValue);
            Assert.False(list.SaveNewData());
            Assert.Single(Rows.Rows.Cast<DataRow>());
        }

        [Fact]
        public void ClearButton_DropsTypedRows()
        {
            DevGridLookUpEditListInstance.PersonQuery(m_edit, true, true);
            m_edit.Text = "王五";
            m_edit.Text = "钱七";
            // Each typed name adds a row: 1 stored + 2 typed = 3.
            Assert.Equal(3, Rows.Rows.Count);
            // This finds the clear button, which the wrapper adds after the designer's drop-down.
            Button clear = m_edit.Controls.OfType<Button>().Single(b => b.Text == "\u00D7");
            clear.PerformClick();
            Assert.Null(m_edit.EditValue);
            // Clearing removes the typed rows and saves none of them.
            Assert.Equal(m_li, Rows.Rows.Cast<DataRow>().Single()["ID"]);
            Assert.Equal(1, Count(PersonInfo.TABLE_NAME));
        }
    }
}
