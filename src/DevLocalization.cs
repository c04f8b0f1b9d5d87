namespace HomeFinancing
{
    /// <summary>
    /// 界面控件的中文提示；Main 启动时设为当前
    /// </summary>
    public class DevLocalization
    {
        public static DevLocalization Active;
    }
}
