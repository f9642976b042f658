/*
 * Builds the two-item choice list for fixed or dynamic values, pairing each EnumRPDataType member
 * name with a display text.
 */
using System.Collections.Generic;
using PD.Terminal.Util;

namespace Panda.Reporter.Doc
{
    public class EnumHelper
    {
        public static List<ItemInfo> GetCmbValueList()
        {
            List<ItemInfo> mReturn = new List<ItemInfo>();

            mReturn.Add(new ItemInfo(EnumRPDataType.enumFixed.ToString(), "固定当前值"));
            mReturn.Add(new ItemInfo(EnumRPDataType.enumAuto.ToString(), "动态生成"));

            return mReturn;
        }
    }
}
