using System;
using System.Data;
using System.Linq;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using Xunit;

namespace HomeFinancing.Tests
{
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            TestDb.Open();
        }

        [Fact]
        public void SubjectTypesAndSubjects_SaveListUpdateDelete()
        {
            long food = DataCRUD.SaveSubjectType(new SubjectTypeInfo { Name = "Food", Type = (int)SubjectType.支出项目 });
            long pay = DataCRUD.SaveSubjectType(new SubjectTypeInfo { Name = "Pay", Type = (int)SubjectType.收入项目 });
            Assert.True(food > 0 && pay > food);
            Assert.Equal(food, DataCRUD.SaveSubjectType(new SubjectTypeInfo { ID = food, Name = "Meals", Type = (int)SubjectType.支出项目 }));
            Assert.Equal(0, DataCRUD.SaveSubjectType(new SubjectTypeInfo { ID = 999, Name = "None" }));
            DataTable spending = DataCRUD.GetSubjectType(SubjectType.支出项目);
            Assert.Equal("Meals", spending.Rows.Cast<DataRow>().Single()["Name"]);
            Assert.Equal(2, DataCRUD.GetSubjectType(SubjectType.全部).Rows.Count);

            long lunch = DataCRUD.SaveSubject(new SubjectInfo { Name = "Lunch", JP = "L", TypeID = food, Memo = "it's" });
            long salary = DataCRUD.SaveSubject(new SubjectInfo { Name = "Salary", TypeID = pay });
            DataCRUD.SaveSubject(new SubjectInfo { Name = "Orphan", TypeID = 12345 });
            Assert.Equal(lunch, DataCRUD.SaveSubject(new SubjectInfo { ID = lunch, Name = "Dinner", TypeID = food, Memo = "it's" }));
            DataTable expense = DataCRUD.GetSubject(SubjectType.支出项目);
            Assert.Equal("Dinner", expense.Rows[0]["Name"]);
            Assert.Equal("it's", expense.Rows[0]["Memo"]);
            Assert.Single(expense.Rows.Cast<DataRow>());
            Assert.Equal(2, DataCRUD.GetSubject(SubjectType.全部).Rows.Count);
            Assert.Equal(salary, DataCRUD.GetSubject(1, pay).Rows[0]["ID"]);
            Assert.Equal(2, DataCRUD.GetSubject(0, 0).Rows.Count);

            Assert.True(DataCRUD.DeleteSubject(lunch));
            Assert.False(DataCRUD.DeleteSubject(lunch));
            Assert.True(DataCRUD.DeleteSubjectType(food));
            Assert.Single(DataCRUD.GetSubjectType(SubjectType.全部).Rows.Cast<DataRow>());
        }

        [Fact]
        public void GetSubject_ParentGroupSelectsTypesBySortType()
        {
            long t0 = DataCRUD.SaveSubjectType(new SubjectTypeInfo { Name = "Typical" });
            long t1 = DataCRUD.SaveSubjectType(new SubjectTypeInfo { Name = "Other" });
            DataMgr.Instance.ExecuteNonQuery("UPDATE T_SubjectType SET SortType=1 WHERE ID=" + t1);
            DataCRUD.SaveSubject(new SubjectInfo { Name = "A", TypeID = t0 });
            DataCRUD.SaveSubject(new SubjectInfo { Name = "B", TypeID = t1 });
            Assert.Equal("A", DataCRUD.GetSubject(1, 1000000).Rows.Cast<DataRow>().Single()["Name"]);
            Assert.Equal("B", DataCRUD.GetSubject(1, 1000001).Rows.Cast<DataRow>().Single()["Name"]);
        }

        [Fact]
        public void Accounts_SaveGetUpdateDelete()
        {
            var info = new AccountInfo { 账户名称 = "Cash", 简拼 = "C", 开户银行 = "Bank", 账号 = "1", 初始金额 = 100, 账户余额 = 100, 备注 = "m" };
            long id = DataCRUD.SaveAccount(info);
            Assert.True(id > 0);
            AccountInfo stored = DataCRUD.GetAccountInfo(id);
            Assert.Equal("Cash", stored.账户名称);
            Assert.Equal(100d, stored.账户余额);
            Assert.Equal(DateTime.Today, stored.开户日期.Date);
            stored.账户名称 = "Wallet";
            stored.账户余额 = 250.5;
            Assert.Equal(id, DataCRUD.SaveAccount(stored));
            Assert.Equal(250.5, DataCRUD.GetAccountInfo(id).账户余额);
            Assert.Equal("Wallet", DataCRUD.GetAccount().Rows[0]["账户名称"]);
            Assert.True(DataCRUD.DeleteAccount(id));
            Assert.Null(DataCRUD.GetAccountInfo(id));
        }

        [Fact]
        public void PersonsAndPayTypes_SaveListUpdateDelete()
        {
            long p = DataCRUD.SavePerson(new PersonInfo { Name = "O'Neil", JP = "ON" });
            Assert.Equal(p, DataCRUD.SavePerson(new PersonInfo { ID = p, Name = "Neil" }));
            Assert.Equal("Neil", DataCRUD.GetPerson().Rows[0]["Name"]);
            Assert.True(DataCRUD.DeletePerson(p));
            Assert.Empty(DataCRUD.GetPerson().Rows.Cast<DataRow>());

            long t = DataCRUD.SavePayType(new PayTypeInfo { Name = "Card" });
            Assert.Equal(t, DataCRUD.SavePayType(new PayTypeInfo { ID = t, Name = "Cash", Memo = "x" }));
            Assert.Equal("x", DataCRUD.GetPayType().Rows[0]["Memo"]);
            Assert.True(DataCRUD.DeletePayType(t));
            Assert.Empty(DataCRUD.GetPayType().Rows.Cast<DataRow>());
        }

        [Fact]
        public void Bills_GetBillInfoAndOuterBorrowPersons()
        {
            DataMgr.Instance.ExecuteNonQuery("INSERT INTO t_Bill (日期, 账户, 支付方式, 经手人, 收入, 操作类型, 摘要, 相关人员, 还款日期, 欠款, 收支项目) VALUES ('2026-03-04', 2, 3, 4, 50.5, 5, 'loan', 'Bob', '2026-05-01 00:00:00', 50.5, 6)");
            DataMgr.Instance.ExecuteNonQuery("INSERT INTO t_Bill (日期, 账户, 收入, 操作类型, 相关人员) VALUES ('2026-03-05', 2, 10, 1, 'Shop')");
            DataMgr.Instance.ExecuteNonQuery("INSERT INTO t_Bill (日期, 账户, 支出, 操作类型, 相关人员) VALUES ('2026-03-06', 2, 10, 6, 'Bob')");
            BillInfo bill = DataCRUD.GetBillInfo(1);
            Assert.Equal(new DateTime(2026, 3, 4), bill.日期);
            Assert.Equal(2, bill.账户ID);
            Assert.Equal(3, bill.支付方式ID);
            Assert.Equal(4, bill.经手人ID);
            Assert.Equal(6, bill.收支项目ID);
            Assert.Equal(50.5, bill.收入);
            Assert.Equal(50.5, bill.欠额);
            Assert.Equal(OperType.借入, bill.操作类型);
            Assert.Equal("Bob", bill.相关人员);
            Assert.Equal(new DateTime(2026, 5, 1), bill.还款日期);
            Assert.Null(DataCRUD.GetBillInfo(99));
            Assert.Equal(new[] { "Bob" }, DataCRUD.GetOuterBorrowPerson().Rows.Cast<DataRow>().Select(r => (string)r[0]));
        }

        [Fact]
        public void DataMgr_CanDeleteRecordOnlyWhenNoBillUsesIt()
        {
            long account = DataCRUD.SaveAccount(new AccountInfo { 账户名称 = "Cash" });
            Assert.True(DataMgr.Instance.CanDeleteRecord(AccountInfo.TABLE_NAME, account));
            DataMgr.Instance.ExecuteNonQuery("INSERT INTO t_Bill (账户, 操作类型) VALUES (" + account + ", 1)");
            Assert.False(DataMgr.Instance.CanDeleteRecord(AccountInfo.TABLE_NAME, account));
            Assert.Equal(account, DataMgr.Instance.GetRecordID(AccountInfo.TABLE_NAME, "账户名称", "Cash"));
            Assert.Null(DataMgr.Instance.GetRecordID(AccountInfo.TABLE_NAME, "账户名称", "None"));
        }

        [Fact]
        public void DataMgr_RollbackUndoesTheTransaction()
        {
            DataMgr.Instance.BeginTrans();
            DataCRUD.SavePerson(new PersonInfo { Name = "Ann" });
            DataMgr.Instance.Rollback();
            Assert.Empty(DataCRUD.GetPerson().Rows.Cast<DataRow>());
        }
    }
}
