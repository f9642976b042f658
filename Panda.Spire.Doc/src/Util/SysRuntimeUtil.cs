using System;

namespace PD.Terminal.Util
{
    public class SysRuntimeUtil
    {
        /// <summary>
        /// The time as "yyyyMMddHHmmss", the form that the survey periods keep and file names use.
        /// </summary>
        public static string FormatTimeEx(DateTime time)
        {
            return time.ToString("yyyyMMddHHmmss");
        }
    }
}
