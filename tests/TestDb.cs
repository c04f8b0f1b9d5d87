using System;
using System.IO;
using HomeFinancing.Data;

namespace HomeFinancing.Tests
{
    /// <summary>
    /// Opens a new database file, created from the program's schema, for one test.
    /// </summary>
    public static class TestDb
    {
        public static string Open()
        {
            string path = Path.Combine(Path.GetTempPath(), "hf-test-" + Guid.NewGuid().ToString("N") + ".db");
            DataMgr.Instance.Open(path);
            return path;
        }

        public static object Scalar(string sql)
        {
            return DataMgr.Instance.ExecuteScale(sql);
        }
    }
}
