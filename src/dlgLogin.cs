using System;
using System.Data;
using System.Windows.Forms;
using HomeFinancing.Data;

namespace HomeFinancing
{
    /// <summary>
    /// 登录：操作员与口令取自 T_Operator
    /// </summary>
    public partial class dlgLogin : Form
    {
        public dlgLogin()
        {
            InitializeComponent();
        }

        private void dlgLogin_Load(object sender, EventArgs e)
        {
            // Operators appear in ID order, and the first one is preselected.
            DataTable dt = DataMgr.Instance.ExecuteForTable("SELECT Name FROM T_Operator ORDER BY ID");
            foreach (DataRow row in dt.Rows)
                cmbOperator.Items.Add(row["Name"]);
            // With no operators the box stays empty, and login is tried with an empty name.
            if (cmbOperator.Items.Count > 0)
                cmbOperator.SelectedIndex = 0;
            txtPassword.Select();
        }

        /// <summary>
        /// 操作员的口令是否正确
        /// </summary>
        public static bool IsRightPassword(string strName, string strPassword)
        {
            // Convert.ToInt64 accepts whichever integer type the provider returns for COUNT(*).
            // The password must match the stored text exactly.
            return Convert.ToInt64(DataMgr.Instance.ExecuteScale("SELECT COUNT(*) FROM T_Operator WHERE Name=@p0 AND Password=@p1", strName, strPassword)) > 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsRightPassword(cmbOperator.Text, txtPassword.Text))
            {
                ZalneNex.PublicFunc.MsgError("Wrong operator or password.");
                // Selecting all first lets the retyped password replace the wrong one.
                txtPassword.SelectAll();
                txtPassword.Select();
                return;
            }
            // The operator is stored before DialogResult is set, since setting it closes a modal
            // form.
            DataMgr.操作员 = cmbOperator.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
