/*
 * Appends a line with the time and title, followed by the exception's full text, to a file named
 * after the day in a Log folder beside the program. The folder is created when missing. When show
 * is true, it also shows the title and the exception message in a warning box.
 */
using System;
using System.IO;

namespace WMS.Class
{
    /// <summary>
    /// 日志: writes errors to Log/yyyyMMdd.log beside the program.
    /// </summary>
    public static class LogHelper
    {
        public static void WriteErrorMsg(string title, Exception ex, bool show)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + title + Environment.NewLine + ex + Environment.NewLine);
            if (show)
            {
                MessageBoxShowSpace.MessageBoxShow.ShowWarn(title + ": " + ex.Message);
            }
        }
    }
}
