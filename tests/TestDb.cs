using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using HomeFinancing.Data;
using Xunit.Sdk;

[assembly: HomeFinancing.Tests.TestDb.RemoveFiles]

namespace HomeFinancing.Tests
{
    /// <summary>
    /// Opens a new database file, created from the program's schema, for one test.
    /// </summary>
    public static class TestDb
    {
        private static readonly List<string> s_files = new List<string>();

        /// <summary>A new file name in the temp folder, removed when the test has run.</summary>
        public static string NewFile(string extension)
        {
            string path = Path.Combine(Path.GetTempPath(), "hf-test-" + Guid.NewGuid().ToString("N") + extension);
            s_files.Add(path);
            return path;
        }

        public static string Open()
        {
            string path = NewFile(".db");
            DataMgr.Instance.Open(path);
            return path;
        }

        public static object Scalar(string sql)
        {
            return DataMgr.Instance.ExecuteScale(sql);
        }

        public sealed class RemoveFilesAttribute : BeforeAfterTestAttribute
        {
            public override void After(MethodInfo methodUnderTest)
            {
                foreach (string path in s_files)
                    File.Delete(path);
                s_files.Clear();
            }
        }
    }
}
