/*
 * Holds an ordered list of IteminfoWord entries, each with a name, tag string and value, and lets
 * callers fill the list, look entries up and overwrite values. Entries come from a config file
 * parsed line by line into name/tag pairs, from another collection, or from direct AddItem calls.
 * Values are then set by matching on name or tag. All lookups compare case-insensitively, and
 * every member works on one list that ListOfValues can replace outright.
 */
using System;
using System.Collections.Generic;
using Panda.DatabaseOp;

 
namespace Panda.Reporter.Doc
{
    /// <summary>
    /// 综合体检打印标签基类
    /// </summary>
    public class CollectionOfItemInfoWord
    {
        /// <summary>
        /// 增加打印标签类
        /// </summary>
        /// <param name="col"></param>
        public void AddCollectionOfItemWordTagInfo(CollectionOfItemInfoWord col)
        {
            // Appends the other collection's entries in order with no duplicate check, so a name
            // can appear twice and the name indexer then returns only the first. The same item
            // objects end up in both collections, so a value change through either one shows in
            // both.
            for (int i = 0; i < col.Count; i++)
            {
               
                    AddItem(col[i]);
            }
        }


        /// <summary>
        /// 设置所有的值
        /// </summary>
        /// <param name="valueall"></param>
        public void setValueAll(string valueall)
        {
            // Only values change; names and tag strings stay as they are.
            for (int i = 0; i < this.m_Datas.Count; i++)
            {
                m_Datas[i].Value = valueall;
            }
        }


        #region 进行打印标签的文件参数设置


        /// <summary>
        /// 读取文件(每阅)
        /// </summary>
        /// <param name="configFile"></param>
        public void LoadFromConfigFile(string configFile)
        {
            // Any failure, such as a missing file, is logged and swallowed, so the caller never
            // gets an exception from this method.
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(configFile);
                string strcontent = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();
                // Splitting only on '\n' leaves a trailing '\r' on CRLF lines; the Trim calls
                // below strip it from the fields.
                string[] lines = strcontent.Split(new char[] { '\n' });
                for (int i = 0; i < lines.Length; i++)
                {
                    // A line is skipped only when it begins exactly with //; spaces before the
                    // slashes make it parse as data.
                    if (lines[i].IndexOf("//") == 0)//双斜杠为对当前行的注释
                    {
                        continue;
                    }
                    if (lines[i].Trim().Length <= 0)
                        continue;
                    // Each line is read as name:tag, so "name1:tag1" adds name name1, tag tag1 and
                    // an empty value. Text after a second colon is dropped, and a line with no
                    // colon is skipped.
                    string[] colSplit = lines[i].Split(new char[] { ':' });
                    if (colSplit.Length < 2) continue;

                    AddItem(colSplit[0].Trim(), colSplit[1].Trim(), "");

                }
            }
            catch (Exception ex)
            {
                LogUtil.WriteLog(ex, 1835, "");
            }
        }




        /// <summary>
        /// 根据传入的值进行传替
        /// </summary>
        /// <param name="collectionOfItemWordTagInfo"></param>
        public void UpdateValue(CollectionOfItemInfoWord collectionOfItemWordTagInfo)
        {

            // Each incoming entry is matched by its name against this collection's names or tag
            // strings through the string indexer. Unmatched entries are ignored, and only the
            // first match receives the value.
            for (int i = 0; i < collectionOfItemWordTagInfo.Count; i++)
            {
                IteminfoWord item = this[collectionOfItemWordTagInfo[i].Name];
                if (item == null)
                {
                    continue;
                }

                item.Value = collectionOfItemWordTagInfo[i].Value;
            }
        }


        /// <summary>
        /// 更新值
        /// </summary>
        /// <param name="tagstr">数据库中挂接的tagstr值</param>
        /// <param name="value"></param>
        public void UpdateValue(String tagstr, string value)
        {
            for (int i = 0; i < this.m_Datas.Count; i++)
            {
                // Unlike the name indexer, this matches on tag string only and does not trim. It
                // sets every entry with that tag, not just the first. A null tagstr matches
                // nothing.
                if (tagstr != null && this.m_Datas[i].TagStr.ToLower() == tagstr.ToLower())
                {
                    this.m_Datas[i].Value = value;
                }
            }
        }



        /// <summary>
        /// 得到index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public IteminfoWord this[int index]
        {
            get
            {
                // An out-of-range index returns null instead of throwing, so callers must check
                // the result.
                if (index >= 0 && index < this.m_Datas.Count)
                    return this.m_Datas[index];
                else
                    return null;
            }
        }

        /// <summary>
        /// 带名字的
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public IteminfoWord this[string name]
        {
            get
            {
                foreach (IteminfoWord pv in this.m_Datas)
                {
                    // Entries are tested in list order, name first and then tag string, so the
                    // first entry whose name or tag equals the key wins. For example, the key
                    // "f111 " matches an entry named "F111".
                    if (pv.Name.ToLower().Trim() == name.ToLower().Trim())
                    {
                        return pv;
                    }
                    if (pv.TagStr.ToLower().Trim() == name.ToLower().Trim())
                    {
                        return pv;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Matches names only, never tag strings, so it can return -1 for a key that the string
        /// indexer still finds.
        /// </summary>
        public int IndexOf(string name)
        {
            for (int i = 0; i < this.m_Datas.Count; i++)
            {
                if (this.m_Datas[i].Name.ToLower().Trim() == name.ToLower().Trim())
                {
                    return i;
                }
            }
            return -1;
        }


        /// <summary>
        /// Like IndexOf, this checks names only.
        /// </summary>
        public bool Contains(string name)
        {
            foreach (IteminfoWord pv in this.m_Datas)
            {
                if (pv.Name.ToLower().Trim() == name.ToLower().Trim())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 数据
        /// </summary>
        public List<IteminfoWord> ListOfValues
        {
            // Replaces the backing list itself, so later edits through the assigned list and
            // through this collection affect each other. After a null assignment, Count and the
            // loops throw, while Clear and ToString still cope.
            set { this.m_Datas = value; }
            get { return this.m_Datas; }
        }


        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="tagStr"></param>
        /// <param name="value"></param>
        public void AddItem(string tagStr, string value)
        {
            this.AddItem(new IteminfoWord(tagStr, value));
        }

        public void AddItem(string name, string tagStr, string value)
        {
            this.AddItem(new IteminfoWord(name, tagStr, value));
        }

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="data"></param>
        public void AddItem(IteminfoWord data)
        {
            this.m_Datas.Add(data);
        }



        /// <summary>
        /// 数据
        /// </summary>
        private List<IteminfoWord> m_Datas = new List<IteminfoWord>();


        /// <summary>
        /// 记录
        /// </summary>
        public int Count
        {
            get { return this.m_Datas.Count; }
        }

        private string _mTemplateConfigFilePath = "";
        /// <summary>
        /// 模板组合类文件的路径
        /// </summary>
        public string TemplateConfigFilePath
        {
            set { _mTemplateConfigFilePath = value; }
            get { return _mTemplateConfigFilePath; }
        }
        /// <summary>
        /// 清除
        /// </summary>
        public void Clear()
        {
            // Recreates the list if it was set to null, which makes the collection usable again.
            if (this.m_Datas == null)
                this.m_Datas = new List<IteminfoWord>();

            this.m_Datas.Clear();
        }


        /// <summary>
        /// 全部输出
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string strreturn = "";

            if (m_Datas == null)
                return strreturn;

            // Joins entry texts with '\n' and no trailing newline. Entries a, b and c give
            // "a\nb\nc", and an empty list gives "".
            for (int i = 0; i < m_Datas.Count; i++)
            {
                if (i == 0)
                {
                    strreturn = m_Datas[i].ToString();
                }
                else
                {
                    strreturn = strreturn + "\n" + m_Datas[i].ToString();
                }
            }
            return strreturn;
        }
        #endregion

    }

}
