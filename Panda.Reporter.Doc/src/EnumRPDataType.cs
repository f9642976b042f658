/*
 * Declares the kinds a report data value can be: a fixed value, one taken from a matching data
 * table, a date, or an unknown kind.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;

namespace Panda.Reporter.Doc
{
    /// <summary>
    /// 定义报表数据类型
    /// </summary>
    public enum EnumRPDataType
    {
        enumFixed,              //定值
        enumAuto,               //选自相应的数据表
        enumDate,               //日期
        enumUnkown              //未知类型
    }
}
