using DevExpress.XtraEditors;

namespace HomeFinancing.Temp
{
    /// <summary>
    /// 创建 DevComboBoxEdit 实例
    /// </summary>
    public class DevComboBoxEditInstance
    {
        public static DevComboBoxEdit InitCommon(ComboBoxEdit edit, string strNullText)
        {
            // A DevComboBoxEdit already held in edit.Tag is reused; otherwise a new one is built.
            DevComboBoxEdit comboBox = (edit.Tag as DevComboBoxEdit) ?? new DevComboBoxEdit(edit);
            comboBox.NullText = strNullText;
            return comboBox;
        }
    }
}
