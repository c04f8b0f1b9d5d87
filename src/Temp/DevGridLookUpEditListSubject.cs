/*
 * Wraps a DevExpress GridLookUpEdit so it lists subjects of one SubjectType from a DataTable. It
 * sizes the popup to the added columns and row count, and shows a second display column as the
 * editor's text. The constructor stores the wrapper in the editor's Tag, adds a plus button and
 * attaches handlers, and Reset detaches them and clears the columns. Columns should be added with
 * AddColumn before a data source is set, because Resize reads the width they add up to. With
 * AllowInputNew on, typed text that matches no row is appended as a row with a negative id, and
 * the plus button reloads the subjects when its dialog returns true.
 */
using System;
using HomeFinancing.Temp;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.Drawing;
using HomeFinancing.Data;
using DevExpress.XtraGrid.Columns;
using HomeFinancing.Basic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace HomeFinancing.Temp
{
    public class DevGridLookUpEditListSubject
    {
        /// <summary>
        /// Callback type taking the wrapped editor and an argument object; Reset clears the
        /// SaveNewHandler field of this type.
        /// </summary>
        public delegate bool DeleSaveNew(GridLookUpEdit gridLookUpEdit, object argSave);

        public DeleSaveNew SaveNewHandler;

        /// <summary>
        /// Caps the number of rows the popup height is sized for; the constructor sets it to 10.
        /// </summary>
        protected readonly int MAX_DISPLAY_ROW_COUNT;

        protected GridLookUpEdit lookUpEdit;

        private string m_DisplayMember2;

        /// <summary>
        /// Running sum of the widths passed to AddColumn; Resize adds 40 to it for the popup width.
        /// </summary>
        private int m_maxGridWidth = 0;

        /// <summary>
        /// While false, typed text that matches no row is ignored; Reset sets this back to false.
        /// </summary>
        private bool m_allowInputNew = false;
        private object m_objArgSave = null;

        private SubjectType m_enumType;

        /// <summary>
        /// Text color for a resolved value; ChangeForeColor uses gray instead when the value is
        /// null or not a long.
        /// </summary>
        protected Color m_colorInit;

        public SubjectType SubjectType
        {
            get { return m_enumType; }
            set { m_enumType = value; }
        }

        public object ObjArgSave
        {
            get { return m_objArgSave; }
            set { m_objArgSave = value; }
        }

        public bool AllowInputNew
        {
            get { return m_allowInputNew; }
            set { m_allowInputNew = value; }
        }

        public string NullText
        {
            get { return lookUpEdit.Properties.NullText; }
            set { lookUpEdit.Properties.NullText = value; }
        }


        public string ValueMember
        {
            get { return lookUpEdit.Properties.ValueMember; }
            set { lookUpEdit.Properties.ValueMember = value; }
        }

        public string DisplayMember
        {
            get { return lookUpEdit.Properties.DisplayMember; }
            set { lookUpEdit.Properties.DisplayMember = value; }
        }

        /// <summary>
        /// Column whose text is compared with typed text and shown as the editor's text, kept apart
        /// from the editor's DisplayMember.
        /// </summary>
        public string DisplayMember2
        {
            get { return m_DisplayMember2; }
            set { m_DisplayMember2 = value; }
        }

        /// <summary>
        /// Resize reads the assigned table at once, so dt must be a DataTable and not null.
        /// </summary>
        public void SetDataSource(DataTable dt)
        {
            lookUpEdit.Properties.DataSource = dt;
            this.Resize();
        }

        private void SetDataSource()
        {
            // Reloads every subject of the current SubjectType from DataCRUD.GetSubject, which
            // also resizes the popup.
            SetDataSource(DataCRUD.GetSubject(m_enumType));
        }

        protected void Resize()
        {
            int nRowCount;

            int nNewHeight;
            {
                DataTable dtInDevGridLookUpEdit = this.lookUpEdit.Properties.DataSource as DataTable;
                nRowCount = dtInDevGridLookUpEdit.Rows.Count;
                if (nRowCount > MAX_DISPLAY_ROW_COUNT)
                {
                    nRowCount = MAX_DISPLAY_ROW_COUNT;
                }

                // Each row gets 25 pixels plus one extra 25 for the header: 3 rows give 100, and
                // 40 rows are capped at 10, giving 275. Columns of width 100 and 80 make the popup
                // 220 wide.
                nNewHeight = nRowCount * 25 + 25;
                lookUpEdit.Properties.PopupFormSize = new Size(m_maxGridWidth + 40, nNewHeight);
            }
        }

        public DevGridLookUpEditListSubject(GridLookUpEdit edit)
        {
            lookUpEdit = edit;
            MAX_DISPLAY_ROW_COUNT = 10;

            // The editor's Tag points back to this wrapper; Reset sets it to null.
            lookUpEdit.Tag = this;

            m_colorInit = Color.Black;

            this.InitLookUpEdit();
        }
        /// <summary>
        /// 初始化event，变量
        /// </summary>
        public void Reset()
        {
            // Undoes the constructor's wiring so the same editor can be wrapped again without
            // duplicate handlers or a second plus button.
            lookUpEdit.Tag = null;

            lookUpEdit.Properties.DataSource = null;

            SaveNewHandler = null;

            lookUpEdit.Properties.ProcessNewValue -= new ProcessNewValueEventHandler(lookUpEdit_ProcessNewValue);
            lookUpEdit.Properties.ButtonClick -= new ButtonPressedEventHandler(lookUp_ButtonClick);
            lookUpEdit.Properties.CustomDisplayText -= new CustomDisplayTextEventHandler(lookUpEdit_CustomDisplayText);
            lookUpEdit.EditValue = null;

            lookUpEdit.Properties.View.FocusedRowChanged -= new FocusedRowChangedEventHandler(View_FocusedRowChanged);
            // Assumes the plus button sits at index 1, the same index lookUp_ButtonClick checks.
            lookUpEdit.Properties.Buttons.RemoveAt(1);
            m_allowInputNew = false;
            m_objArgSave = null;
            ((GridView)(((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)(this.lookUpEdit.Properties)).View)).Columns.Clear();
        }

        protected void InitLookUpEdit()
        {
            lookUpEdit.Properties.View.FocusedRowChanged +=
                new FocusedRowChangedEventHandler(View_FocusedRowChanged);

            EditorButton button;
            {
                lookUpEdit.Properties.AutoComplete = false;
                lookUpEdit.Properties.ButtonClick += new ButtonPressedEventHandler(lookUp_ButtonClick);

                {
                    // This button lands at index 1 only when the editor holds a single button
                    // beforehand.
                    button = new EditorButton(ButtonPredefines.Plus, "新建");

                    lookUpEdit.Properties.Buttons.Add(button);

                    // Standard style lets the user type free text, which ProcessNewValue depends
                    // on.
                    lookUpEdit.Properties.TextEditStyle = TextEditStyles.Standard;
                }

                lookUpEdit.Properties.NullText = "该栏必须填写";

                // Defaults that callers can override through DisplayMember and ValueMember.
                lookUpEdit.Properties.DisplayMember = "breif";
                lookUpEdit.Properties.ValueMember = "id";
                lookUpEdit.Properties.AllowNullInput = DefaultBoolean.True;
            }

            lookUpEdit.Properties.ProcessNewValue += new ProcessNewValueEventHandler(lookUpEdit_ProcessNewValue);

            // The view's columns are not auto-populated, so only those added by AddColumn appear;
            // ColumnAutoWidth is off so their set widths are kept.
            lookUpEdit.Properties.CustomDisplayText += new CustomDisplayTextEventHandler(lookUpEdit_CustomDisplayText);

            ((GridView)( this.lookUpEdit.Properties.View)).OptionsBehavior.AutoPopulateColumns = false;
            ((GridView)(this.lookUpEdit.Properties.View)).OptionsView.ColumnAutoWidth = false;
        }

        protected void ChangeForeColor(bool bNullColor)
        {

            lookUpEdit.ForeColor = bNullColor ? Color.Gray : m_colorInit;
        }

        protected virtual void lookUpEdit_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (!m_allowInputNew)
                return;

            // Blank or whitespace-only text never creates a row.
            if (e.DisplayValue.ToString().Trim() == "")
            {
                return;
            }

            DataTable dataTable = ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.lookUpEdit.Properties)).DataSource as DataTable;

            if (dataTable == null)
                return;

            foreach (DataRow dr in dataTable.Rows)
            {
                // Matching uses the trimmed text against DisplayMember2. On a match, a string
                // EditValue is replaced by that row's value and no row is added.
                if (dr[m_DisplayMember2].ToString() == e.DisplayValue.ToString().Trim())
                {
                    if (this.lookUpEdit.EditValue is string)
                    {
                        this.lookUpEdit.EditValue = dr[this.lookUpEdit.Properties.ValueMember];
                    }
                    return;
                }
            }

            DataRow drAdd = dataTable.NewRow();
            // The id is the negated row count plus one: a table of 5 rows gives the new row -6.
            // This keeps added ids negative and distinct as long as rows are only appended.
            drAdd[this.lookUpEdit.Properties.ValueMember] = -(dataTable.Rows.Count + 1);
            drAdd[this.m_DisplayMember2] = e.DisplayValue.ToString();
            drAdd[this.lookUpEdit.Properties.DisplayMember] = e.DisplayValue.ToString();
            dataTable.Rows.Add(drAdd);
            // Marking the event handled makes the editor accept the typed value, which the newly
            // added row now resolves.
            e.Handled = true;
        }

        public DevExpress.XtraGrid.Columns.GridColumn AddColumn(string strField, int nWidth, string strCaption)
        {
            return this.AddColumn(strField, nWidth, strCaption, false);
        }

        /// <summary>
        /// Columns are appended after any existing ones; each call also widens the popup by nWidth
        /// for the next Resize.
        /// </summary>
        public DevExpress.XtraGrid.Columns.GridColumn AddColumn(string strField, int nWidth, string strCaption,
            bool bMoney)
        {
            DevExpress.XtraGrid.Columns.GridColumn col;
            {
                col = ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)(this.lookUpEdit.Properties)).View.Columns.Add();
                col.FieldName = strField;
                col.Width = nWidth;
                if (bMoney)
                {
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    // "c2" shows the value as currency with two decimal places.
                    col.DisplayFormat.FormatString = "c2";
                }

                col.Caption = strCaption;
                col.Visible = true;
                // Read after Add, so Count already includes the new column and places it last.
                col.VisibleIndex = ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)(this.lookUpEdit.Properties)).View.Columns.Count;
            }

            m_maxGridWidth += nWidth;

            return col;
        }

        private void lookUp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the plus button added in InitLookUpEdit is handled; other buttons keep their
            // default behavior.
            if (e.Button != ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.lookUpEdit.Properties)).Buttons[1])
                return;

            // The list is reloaded only when Show returns true; otherwise nothing changes.
            bool bRet = dlgSubjectTemp.Show(m_enumType);

            if (bRet)
            {
                SetDataSource();
                return;
            }

            return;
        }

        private void View_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
           
            // A non-negative handle is a data row. A negative handle means no data row is focused,
            // so focus moves to the first row whenever the view has any.
            if (e.FocusedRowHandle >= 0)
            {
                return;
            }
            else if (((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)(this.lookUpEdit.Properties)).View.RowCount > 0)
	        {
	            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)(this.lookUpEdit.Properties)).View.FocusedRowHandle = 0;
	            return;
	        }

        }

        private void lookUpEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            DataTable dataTable = ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.lookUpEdit.Properties)).DataSource as DataTable;

            if (dataTable == null)
                return;

            // An empty value shows NullText in gray.
            if (e.Value == null)
            {
                ChangeForeColor(true);
                return;
            }

            long id = 0;
            // Only values boxed as long are looked up; anything else, such as an int or a typed
            // string, is grayed and its text left unchanged.
            if (e.Value is long)
            {
                id = (long)e.Value;
            }
            else
            {
                ChangeForeColor(true);
                return;
            }

            ChangeForeColor(false);

            foreach (DataRow dr in dataTable.Rows)
            {
                // The cast requires the ValueMember column to hold long values. When no row
                // matches, the default display text stays.
                if ((long)dr[lookUpEdit.Properties.ValueMember] == id)
                {
                    e.DisplayText = dr[m_DisplayMember2].ToString();
                    return;
                }
            }
        }

    }
}
