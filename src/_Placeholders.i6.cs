// Placeholders for i6 until i4 (Main) and i7 (ThisPublic) land.
// Thrown away at merge time.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace HomeFinancing
{
    public partial class Main : Form
    {
        public static Main Instance;
        public bool IsLocked;
        public Main() { Instance = this; }
        public void AddFormToMgrList(Form form) { }
        public bool DoCheckFree() { return false; }
        public void 刷新(Form send) { }
    }
}

namespace HomeFinancing.SysManage
{
    // until i4's operator table lands: its first operator, admin, with an empty password
    static class OperatorPlaceholder
    {
        public static bool IsRight(string name, string pwd) { return name == "admin" && pwd == ""; }
    }
}
