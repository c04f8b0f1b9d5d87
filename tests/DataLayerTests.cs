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
            // xUnit makes a new instance for every test, so each test opens the database through
            // TestDb.Open before it runs.
            TestDb.Open();
        }

        [Fact]
        public void GetSubject_ParentGroupSelectsTypesBySortType()
        {
            long t0 = DataCRUD.SaveSubjectType(new SubjectTypeInfo { Name = "Typical" });
            long t1 = DataCRUD.SaveSubjectType(new SubjectTypeInfo { Name = "Other" });
            // Only the "Other" type gets SortType 1. The two GetSubject calls below differ only in
            // their second argument, and each must find exactly one subject.
            DataMgr.Instance.ExecuteNonQuery("UPDATE T_SubjectType SET SortType=1 WHERE ID=" + t1);
            DataCRUD.SaveSubject(new SubjectInfo { Name = "A", TypeID = t0 });
            DataCRUD.SaveSubject(new SubjectInfo { Name = "B", TypeID = t1 });
            Assert.Equal("A", DataCRUD.GetSubject(1, 1000000).Rows.Cast<DataRow>().Single()["Name"]);
            Assert.Equal("B", DataCRUD.GetSubject(1, 1000001).Rows.Cast<DataRow>().Single()["Name"]);
        }
    }
}
