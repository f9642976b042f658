using System;
using System.IO;

namespace Panda.DatabaseOp
{
    /// <summary>
    /// 日志
    /// </summary>
    public class LogUtil
    {
        /// <summary>
        /// Appends one entry (time, code, text and the exception) to Panda.log in the program's folder.
        /// </summary>
        public static void WriteLog(Exception ex, int code, string text)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Panda.log");
            File.AppendAllText(file, string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}{4}{3}", DateTime.Now, code, text, Environment.NewLine, ex));
        }
    }
}
