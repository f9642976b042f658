using System;
using System.Data;
using System.IO;

namespace Panda.DatabaseOp
{
    /// <summary>
    /// 数据库辅助类
    /// </summary>
    public class DBUtil
    {
        /// <summary>
        /// 测点表
        /// </summary>
        public const string TB_tb_surveypoint = "tb_surveypoint";

        /// <summary>
        /// The SQLite database file; by default panda.db in the program's folder.
        /// </summary>
        public static string DatabaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "panda.db");

        /// <summary>
        /// A column of that name and type, headed by the caption.
        /// </summary>
        public static DataColumn createDataColumn(string name, string caption, Type type)
        {
            DataColumn column = new DataColumn(name, type);
            column.Caption = caption;
            return column;
        }
    }
}
