using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using Panda.DatabaseOp;

namespace PD.Terminal.Project
{
    /// <summary>
    /// 测点：数据库中的一行
    /// </summary>
    public class PointItem : IPointItem
    {
        public PointItem(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class PointUtil
    {
        /// <summary>
        /// The group's points from the table (see tb_surveypoint.sql), in the table's order. A filter
        /// keeps the points whose name holds it; an empty one keeps all. A failure is logged and gives
        /// the points read so far.
        /// </summary>
        public static List<IPointItem> getItemPointsByGroupKey(string groupKey, string filter, string tableName)
        {
            List<IPointItem> points = new List<IPointItem>();
            try
            {
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + DBUtil.DatabaseFile))
                {
                    connection.Open();
                    SqliteCommand command = connection.CreateCommand();
                    command.CommandText = "select f_pointname from " + tableName + " where f_groupkey = @groupkey"
                        + (string.IsNullOrEmpty(filter) ? "" : " and f_pointname like @filter") + " order by rowid";
                    command.Parameters.AddWithValue("@groupkey", groupKey);
                    command.Parameters.AddWithValue("@filter", "%" + filter + "%");
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            points.Add(new PointItem(reader.GetString(0)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtil.WriteLog(ex, 1849, "");
            }
            return points;
        }
    }
}
