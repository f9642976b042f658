/*
 * Pairs a template tag with the value that replaces it, plus a display name. DocumentOfSpireDoc
 * reads TagStr together with either the full Value or ValueAsSubName when it fills documents.
 */
using System;

namespace Panda.Spire.Doc
{
    /// <summary>
    ///  替换word表格内容辅助类
    /// </summary>
    [Serializable()]
    public class ItemInfoWord
    {
        private String m_Name = "";
        private String m_TagStr = "";
        private String m_Value = "";
        public ItemInfoWord()
        {
        }
        public ItemInfoWord(string name, string tagStr, string value)
        {
            this.m_Name = name;
            this.m_TagStr = tagStr;
            this.m_Value = value;
        }
        public ItemInfoWord( string tagStr, string value)
        {
            
            this.m_TagStr = tagStr;
            this.m_Value = value;
            // With only two arguments the tag also serves as the name, so ToString gives
            // "tag:tag".
            this.m_Name = tagStr;
        }
       
        public String Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
        public String TagStr
        {
            get { return this.m_TagStr; }
            set { this.m_TagStr = value; }
        }
        /// <summary>
        /// 获取预处理之后的Value
        /// </summary>
        public String ValueAsSubName
        {
            get
            {
                // Returns the text after the first ASCII colon, up to any second one, so
                // "Title:Report:A" gives "Report". The ASCII colon is checked before the
                // full-width one, and a value with neither comes back whole.
                if(this.m_Value .Contains (":"))
                {
                    String[] strs = this.m_Value.Split(':');
                    if (strs.Length > 0) return strs[1];
                }
                if (this.m_Value.Contains("："))
                {
                    String[] strs = this.m_Value.Split('：');
                    if (strs.Length > 0) return strs[1];
                }
                return this.m_Value;
            }
         }
        /// <summary>
        /// 真实值
        /// </summary>
        public String Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        public override string  ToString()
        {
            return m_Name+":"+m_TagStr;
        }
    }  
}
