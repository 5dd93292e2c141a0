/*
 * Appends a timestamped line to a per-day log file in a folder beside the executable.
 */
using System;
using System.IO;

namespace FoodBox.Function
{
    /// <summary>
    /// 文本日志：exe 目录下 folder\yyyy-MM-dd.log
    /// </summary>
    public class LogHelper
    {
        private static object m_lock = new object();

        public static void AppendLog(string msg, string folder)
        {
            // Serializes writers so that concurrent callers do not collide on the file;
            // CreateDirectory does nothing when the folder already exists.
            lock (m_lock)
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                    DateTime.Now.ToString("HH:mm:ss.fff") + " " + msg + Environment.NewLine);
            }
        }
    }
}
