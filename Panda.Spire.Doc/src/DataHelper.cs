/*
 * Converts arbitrary values to double through their ToString text, using NaN as the marker for
 * anything unusable.
 */
using System;

namespace Panda.Spire.Doc
{
    public class DataHelper
    {
        /// <summary>
        /// 将值转化为浮点型处理
        /// </summary>
        /// <param name="obj">任意对象</param>
        /// <returns>返回double.NaN说明无效数字，或者为null</returns>
        public static double getDouble(object obj)
        {
            // Null, blank, unparsable and NaN text all come back as NaN; valid text is parsed a
            // second time here after the check.
            if (!DataHelper.IsValidDouble(obj)) return double.NaN;
            else return double.Parse(obj.ToString());
        }
        /// <summary>
        /// 判断是否是有效的double值
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static Boolean IsValidDouble(object obj)
        {
            if (obj == null) return false;
            if (obj.ToString().Trim().Length <= 0) return false;

            double result = 0.0;
            if (!double.TryParse(obj.ToString(), out result)) return false;
            // double.Equals, unlike ==, treats NaN as equal to NaN, so text that parses to NaN is
            // rejected here.
            if (result.Equals(double.NaN)) return false;
            return true;
        }
    }
}
