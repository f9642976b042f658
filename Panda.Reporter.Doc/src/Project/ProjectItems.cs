using System.Collections.Generic;

namespace PD.Terminal.Project
{
    /// <summary>
    /// 工程
    /// </summary>
    public class ProjectItem
    {
        public string Key { get; set; }

        /// <summary>
        /// 工程名称
        /// </summary>
        public string GCMC { get; set; }
    }

    /// <summary>
    /// 测点组
    /// </summary>
    public class GroupItem
    {
        public string Key { get; set; }
    }

    /// <summary>
    /// 测期
    /// </summary>
    public class CeQiItem
    {
        /// <summary>
        /// The survey period's caption, such as "第  2  次".
        /// </summary>
        public string QiCap { get; set; }

        /// <summary>
        /// The survey period's time, as SysRuntimeUtil.FormatTimeEx gives it ("yyyyMMddHHmmss").
        /// </summary>
        public string TimeTag { get; set; }
    }

    /// <summary>
    /// 测点
    /// </summary>
    public interface IPointItem
    {
        string Name { get; }
    }

    public class CollectionOfPointItem
    {
        private List<IPointItem> m_Datas = new List<IPointItem>();

        public List<IPointItem> Datas
        {
            get { return m_Datas; }
            set { m_Datas = value; }
        }
    }

    public class OnlineUtilHelper
    {
        /// <summary>
        /// The key of the group being worked on.
        /// </summary>
        public static string GroupItemKey { get; set; }
    }
}
