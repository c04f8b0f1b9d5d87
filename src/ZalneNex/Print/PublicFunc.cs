using System.Drawing.Printing;

namespace ZalneNex.Print
{
    /// <summary>
    /// 打印机
    /// </summary>
    public static class PublicFunc
    {
        /// <summary>
        /// 已安装的打印机中名为 strName 的，没有时取默认打印机；未安装打印机时为 ""
        /// </summary>
        public static string GetPrinter(string strName)
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
                return "";
            foreach (string strPrinter in PrinterSettings.InstalledPrinters)
            {
                if (strPrinter == strName)
                    return strPrinter;
            }
            // A name that is not found falls back to the default printer, the one a new
            // PrinterSettings starts with.
            return new PrinterSettings().PrinterName;
        }
    }
}
