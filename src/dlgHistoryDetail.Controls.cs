/*
 * This part of the history window wires up its grid and filter controls. It colours the grid's
 * rows and cells, keeps the From/To date range in order, and re-runs QueryThisAccountBill when the
 * range changes or Refresh is clicked. It also fills the type, account, subject, person and
 * pay-type pickers. Edit and delete go through ThisPublic.EditByGrid and DeleteSelected on
 * gridView1.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Dev;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;
using HomeFinancing.Temp;
using ZalneNex.Interface;

namespace HomeFinancing
{
    public partial class dlgHistoryDetail : WeifenLuo.WinFormsUI.Docking.DockContent, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// The handler returns early when gridView1 has no rows or the sender is not a GridView.
        /// The focused row's BackColor and BackColor2 are both set to LightPink, so even a gradient
        /// style paints as one solid colour.
        /// </summary>
        private void grvHistory_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (gridView1.RowCount <= 0)
                return;

            GridView view = sender as GridView;
            if (view == null)
                return;

            if (e.RowHandle == view.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.LightPink;
                e.Appearance.BackColor2 = System.Drawing.Color.LightPink;
            }
        }

        /// <summary>
        /// DevFunc.SetCellRedColor decides the colouring; it gets the field names of the COL_收入 and
        /// COL_本方余额 columns. To give another column the same treatment, add its field name to this
        /// array.
        /// </summary>
        private void grvHistory_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DevFunc.SetCellRedColor(e, new string[] { gridView1.Columns[COL_收入].FieldName, gridView1.Columns[COL_本方余额].FieldName });
        }

        /// <summary>
        /// The result comes straight from ThisPublic.EditByGrid(gridView1), the same call
        /// tsbModify_Click makes.
        /// </summary>
        private bool EnabledGrvMoved()
        {
            return ThisPublic.EditByGrid(gridView1);
        }

        public void RefreshView()
        {
        }

        private void _render()
        {
            // Both menu items get their Enabled state from separate calls to EnabledGrvMoved.
            ToolStripMenuItemChangeRow.Enabled = EnabledGrvMoved();
            deleteToolStripMenuItem.Enabled = EnabledGrvMoved();
            // The default range covers today, from the short date plus " 00:00" to the same date
            // plus " 23:59". The date handlers below parse these texts back with DateTime.Parse.
            dateEditFrom.Text = DateTime.Now.ToShortDateString() + " 00:00";
            dateEditTo.Text = DateTime.Now.ToShortDateString() + " 23:59";

            // The item order sets the indexes filter_Changed sees: 0 is 全部, 1 共同支出, 2 收入, 3 转账.
            cb_type.Properties.Items.Add("全部");
            cb_type.Properties.Items.Add("共同支出");
            cb_type.Properties.Items.Add("收入");
            cb_type.Properties.Items.Add("转账");
            cb_type.SelectedIndexChanged += new EventHandler(filter_Changed);
        }

        private void tsbModify_Click(object sender, EventArgs e)
        {
            ThisPublic.EditByGrid(gridView1);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            DeleteSelected(this, gridView1);
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            QueryThisAccountBill();
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void tsbExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void preFromTime_EditValueChanged(object sender, EventArgs e)
        {
            // This keeps From no later than To. If From is moved past To, To is copied from From,
            // leaving a zero-width range, and then the query runs. DateTime.Parse throws if either
            // text does not parse.
            if (DateTime.Parse(dateEditFrom.Text) > DateTime.Parse(dateEditTo.Text))
            {
                dateEditTo.Text = dateEditFrom.Text;
            }
            QueryThisAccountBill();
        }

        private void preToTime_EditValueChanged(object sender, EventArgs e)
        {
            // This mirrors the From handler. If To is moved before From, From is copied from To
            // before the query runs.
            if (DateTime.Parse(dateEditFrom.Text) > DateTime.Parse(dateEditTo.Text))
            {
                dateEditFrom.Text = dateEditTo.Text;
            }
            QueryThisAccountBill();
        }

        private void InitComboBox()
        {
            Temp.DevComboBoxEditInstance.InitCommon(cb_type, "");
        }

        /// <summary>
        /// Every filter input is switched together, including both date editors and their
        /// checkboxes. The grid and toolbar are not touched.
        /// </summary>
        private void SetControlEnbled(bool bEnabled)
        {
            cmbSubject.Enabled = bEnabled;
            txtSubjectJP.Enabled = bEnabled;
            cmbPayType.Enabled = bEnabled;
            txtPayTypeJP.Enabled = bEnabled;
            cmbPerson.Enabled = bEnabled;
            txtPersonJP.Enabled = bEnabled;
            cb_type.Enabled = bEnabled;
            cmbAccounts.Enabled = bEnabled;
            txtRelatedPerson.Enabled = bEnabled;
            cmbCurrency.Enabled = bEnabled;
            dateEditFrom.Enabled = bEnabled;
            dateEditTo.Enabled = bEnabled;
            chkFromTime.Enabled = bEnabled;
            chkToTime.Enabled = bEnabled;
        }

        private void InitAccount()
        {
            // cmbAccounts and cmbCurrency get their data from NothingQuery and are then passed to
            // Reset. cmbSubject is bound to AccountQuery and has its display and value fields set.
            cmbAccounts.Properties.DataSource = TempInstance.DevGridLookUpEditListInstance.NothingQuery(cmbAccounts);
            TempInstance.DevGridLookUpEditListInstance.Reset(cmbAccounts);

            cmbSubject.Properties.DataSource = TempInstance.DevGridLookUpEditListInstance.AccountQuery(cmbSubject, true, true);
            // Display and value member names come from the same helper that built the data source,
            // so they match its columns.
            cmbSubject.Properties.DisplayMember = TempInstance.DevGridLookUpEditListInstance.GetNameField(cmbSubject);
            cmbSubject.Properties.ValueMember = TempInstance.DevGridLookUpEditListInstance.GetIDField(cmbSubject);

            cmbCurrency.Properties.DataSource = TempInstance.DevGridLookUpEditListInstance.NothingQuery(cmbCurrency);
            TempInstance.DevGridLookUpEditListInstance.Reset(cmbCurrency);
        }

        private void InitPerson()
        {
            // The person picker lists SubjectQuery results for SubjectType.全部, bound by name and
            // ID fields from the helper.
            cmbPerson.Properties.DataSource = TempInstance.DevGridLookUpEditListInstance.SubjectQuery(cmbPerson, SubjectType.全部, true);
            cmbPerson.Properties.DisplayMember = TempInstance.DevGridLookUpEditListInstance.GetNameField(cmbPerson);
            cmbPerson.Properties.ValueMember = TempInstance.DevGridLookUpEditListInstance.GetIDField(cmbPerson);
        }

        private void InitPayType()
        {
            // The pay-type picker follows the same pattern: data from PayTypeQuery, with name and
            // ID fields from the helper.
            cmbPayType.Properties.DataSource = TempInstance.DevGridLookUpEditListInstance.PayTypeQuery(cmbPayType, true, true);
            cmbPayType.Properties.DisplayMember = TempInstance.DevGridLookUpEditListInstance.GetNameField(cmbPayType);
            cmbPayType.Properties.ValueMember = TempInstance.DevGridLookUpEditListInstance.GetIDField(cmbPayType);
        }
    }
}
