/*
 * Wraps a DevExpress ComboBoxEdit: the constructor stores the wrapper in the editor's Tag and sets
 * placeholder text, autocomplete, popup options and an extra clear button whose click sets
 * EditValue to null.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace HomeFinancing.Temp
{
    public class DevComboBoxEdit
    {
        protected ComboBoxEdit comBoxEdit;

		public string NullText
		{
			get { return comBoxEdit.Properties.NullText; }
			set { comBoxEdit.Properties.NullText = value; }
		}

		public DevComboBoxEdit(ComboBoxEdit edit)
		{
			// Tag points back to this wrapper, so code holding only the control can reach it.
			comBoxEdit = edit; comBoxEdit.Tag = this;

			InitEdit();
		}

		protected void InitEdit()
		{
			comBoxEdit.Properties.NullText = "请选择";

            EditorButton clear = new EditorButton(ButtonPredefines.Right, "清除");

            comBoxEdit.Properties.Buttons.Add(clear);

            comBoxEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnButtonClick);

			comBoxEdit.Properties.TextEditStyle = TextEditStyles.Standard;
			comBoxEdit.Properties.AutoComplete = true;
			comBoxEdit.Properties.AllowNullInput = DefaultBoolean.True;
			comBoxEdit.Properties.DropDownRows = 20;
            comBoxEdit.Properties.ImmediatePopup = true;
		}

        private void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Matches the button at index 1, where the clear button added in InitEdit lands when
            // the editor started with one button.
            if (e.Button == comBoxEdit.Properties.Buttons[1])
            {
                comBoxEdit.EditValue = null;
            }
        }
	}
}
