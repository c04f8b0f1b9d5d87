using System;
using System.IO;

namespace HomeFinancing
{
    /// <summary>
    /// 同一路径的程序只运行一份：锁住以程序路径命名的锁文件，锁到进程结束
    /// </summary>
    public static class AppSingle
    {
        /// <summary>
        /// Static so the stream, and its lock, stays open until the process exits.
        /// </summary>
        private static FileStream m_lock;

        public static bool IsMutextExist(string strPath)
        {
            string strLock = Path.Combine(Path.GetTempPath(), "HomeFinancing-" + strPath.ToLowerInvariant().GetHashCode().ToString("X8") + ".lock");
            try
            {
                m_lock = new FileStream(strLock, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                // Throws IOException if another instance holds byte 0, meaning one already runs.
                m_lock.Lock(0, 1);
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }
    }
}
