using System;
using System.Globalization;

namespace PD.Terminal.Util
{
    public class UtilBaseHelper
    {
        /// <summary>
        /// Shows a "yyyyMMddHHmmss" time as "yyyy年MM月dd日"; any other text comes back unchanged.
        /// </summary>
        public static string getDisplayTimeFromExDate(string exDate)
        {
            DateTime time;
            if (!DateTime.TryParseExact(exDate, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                return exDate;
            return time.ToString("yyyy年MM月dd日");
        }
    }
}
