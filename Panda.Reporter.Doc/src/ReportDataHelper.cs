/*
 * Builds the report's point table, with a point-name string column and six numeric elevation and
 * change columns, and defines IteminfoWord, a serializable name, tag and value triple used to list
 * tagged report fields.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Panda.Spire.Doc;
using Panda.DatabaseOp;
using PD.Terminal.Util;
using Spire.Doc;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using PD.Terminal.Project;
using DevExpress.XtraGrid;
using DevExpress.Utils;

namespace Panda.Reporter.Doc
{
    public class ReportDataHelper
    {
        /// <summary>
        /// 获取测期点
        /// </summary>
        public static DataTable getReportDataTableForCeQi(CeQiItem ceqiitem, CollectionOfPointItem pointItems)
        {
            // Rows carry only the point name, so the six numeric columns stay DBNull for callers
            // to fill; an empty Datas gives a table with columns and no rows.
            DataTable newTable = getTableStruct();
            foreach (IPointItem item in pointItems.Datas)
            {
                DataRow row = newTable.NewRow();
                row["f_pointname"] = item.Name;
                newTable.Rows.Add(row);
            }
            return newTable;
        }
        /// <summary>
        /// 获取空的报表数据表
        /// </summary>
        public static DataTable getReportDataTableForCeQi(CeQiItem ceqiitem, String groupkey, string tablename = DBUtil.TB_tb_surveypoint)
        {
            // Returns the bare column structure with no rows, whatever arguments are given.
            return getTableStruct();
        }
        /// <summary>
        /// 获取表结构
        /// </summary>
        public static DataTable getTableStruct()
        {
            DataTable newTable = new DataTable();
            newTable.Rows.Clear();
            newTable.Columns.Clear();

            #region datacolumns

            // Column names are the keys callers use in rows; the second argument is the display
            // caption, with heights in metres and the rate in mm per day.
            newTable.Columns.Add(DBUtil.createDataColumn("f_pointname", "点号", typeof(System.String)));
            newTable.Columns.Add(DBUtil.createDataColumn("f_firvalue", "初始高程/m", typeof(System.Double)));
            newTable.Columns.Add(DBUtil.createDataColumn("f_curvalue", "本次高程/m", typeof(System.Double)));
            newTable.Columns.Add(DBUtil.createDataColumn("f_prevalue", "上次高程/m", typeof(System.Double)));
            newTable.Columns.Add(DBUtil.createDataColumn("f_prechange", "本次变化量/m", typeof(System.Double)));
            newTable.Columns.Add(DBUtil.createDataColumn("f_changesum", "累计变化量/m", typeof(System.Double)));
            newTable.Columns.Add(DBUtil.createDataColumn("f_changerate", "变化速率/mm·d˜¹", typeof(System.Double)));

            #endregion

            return newTable;
        }
    }
    /// <summary>
    /// Plain record, marked Serializable, that keeps its three strings, each defaulting to empty.
    /// </summary>
    [Serializable]
    public class IteminfoWord
    {
        private string m_Name = "";
        private string m_TagStr = "";
        private string m_Value = "";
        public IteminfoWord() { }
        public IteminfoWord(string name, string tagStr, string value)
        {
            m_Name = name;
            m_TagStr = tagStr;
            m_Value = value;
        }
        /// <summary>
        /// With only a tag, the tag doubles as the name; GetCollectionOfItemWordTagInfo builds its
        /// items this way.
        /// </summary>
        public IteminfoWord(string tagStr, string value)
        {
            m_TagStr = tagStr;
            m_Value = value;
            m_Name = tagStr;
        }
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public string TagStr
        {
            get { return m_TagStr; }
            set { m_TagStr = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public override string ToString()
        {
            // Name "A" and tag "B" give "A:B"; the value is not shown.
            return m_Name + ":" + m_TagStr;
        }
    }  
}
