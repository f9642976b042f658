/*
 * Holds an ordered, in-memory list of wrapped Word documents and finds them by position, by full
 * path or by file name without extension. Every string lookup compares trimmed, lower-cased text
 * and returns the first match. Duplicates added through AddItem are therefore reachable by those
 * lookups only at their first position, though the integer indexer reaches every entry. Integer
 * indexing gives null instead of throwing when out of range. The list itself is exposed through
 * ListOfValues, so callers share the very instance the lookups search.
 */
using System;
using System.Collections.Generic;

namespace Panda.Spire.Doc
{
    /// <summary>
    /// 文档集合.
    /// </summary>
    public class CollectionOfDocumentOfSpireDoc
    {
        /// <summary>
        /// Starts as an empty list; only the ListOfValues setter can replace it, possibly with
        /// null, which Clear later repairs.
        /// </summary>
        private List<DocumentOfSpireDoc> m_Datas = new List<DocumentOfSpireDoc>();
        /// <summary>
        /// 获得可索引的数据
        /// </summary>
        public DocumentOfSpireDoc this[int index]
        {
            get
            {
                if (index < 0 || index >= m_Datas.Count) return null;
                else return m_Datas[index];
            }
        }
        /// <summary>
        /// 根据名称获得数据.
        /// </summary>
        public DocumentOfSpireDoc getByFileNameWithoutExtension(string fileNameWithoutExtension)
        {
            try
            {
                // With a null argument the comparison throws as soon as one document is present;
                // the catch below logs it with code 800, prints it and returns null.
                foreach (DocumentOfSpireDoc data in this.m_Datas)
                {
                    if (System.IO.Path.GetFileNameWithoutExtension(data.FileFullName).ToLower().Trim() == fileNameWithoutExtension.ToLower().Trim())
                    {
                        return data;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Panda.DatabaseOp.LogUtil.WriteLog(ex, 800, "");
                System.Console.WriteLine(ex);
                return null;
            }
        }
        public DocumentOfSpireDoc this[string fileFullName]
        {
            get
            {
                foreach (DocumentOfSpireDoc data in this.m_Datas)
                {
                    // Unlike the name lookup this indexer has no catch, so a null key throws once
                    // the list holds a document; " X.DOC " matches a stored "x.doc" because both
                    // sides are trimmed and lower-cased.
                    if (data.FileFullName.ToLower().Trim() == fileFullName.ToLower().Trim())
                    {
                        return data;
                    }
                }
                return null;
            }
        }
        public int IndexOf(string filefullname)
        {
            for (int i = 0; i < this.m_Datas.Count; i++)
            {
                if (this.m_Datas[i].FileFullName.ToLower().Trim() == filefullname.ToLower().Trim())
                {
                    return i;
                }
            }
            return -1;
        }
        public bool Contains(string filefullname)
        {
            foreach (DocumentOfSpireDoc data in this.m_Datas)
            {
                if (data.FileFullName.ToLower().Trim() == filefullname.ToLower().Trim())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 根据文件名称搜索(不带扩展名)
        /// </summary>
        /// <returns></returns>
        public bool ContainFileName(string filenameWithoutExtension)
        {
            foreach (DocumentOfSpireDoc data in this.m_Datas)
            {
                string name = System.IO.Path.GetFileNameWithoutExtension(data.FileFullName);
                // Only the file name part is compared, so a document with that name in any folder
                // counts as a match.
                if (name.ToLower().Trim() == filenameWithoutExtension.ToLower().Trim())
                {
                    return true;
                }
            }
            return false;
        }
        public List<DocumentOfSpireDoc> ListOfValues
        {
            // Returns the live list, not a copy, so caller edits change what every lookup and
            // Count see.
            get { return m_Datas; }
            set { m_Datas = value; }
        }

        public void AddItem(DocumentOfSpireDoc data)
        {

            m_Datas.Add(data);
        }

        public int Count
        {
            get { return m_Datas.Count; }
        }
        public void Clear()
        {
            // Recreates the list if ListOfValues was set to null, so Clear leaves an empty, usable
            // list in every case.
            if (m_Datas == null) m_Datas = new List<DocumentOfSpireDoc>();
            m_Datas.Clear();
        }

        public override string ToString()
        {
            string text = "";

            if (m_Datas == null) return text;
            for (int i = 0; i < m_Datas.Count; i++)
            {
                // Documents are joined by "\n" with no trailing newline; an empty list gives an
                // empty string.
                if (i == 0) text = m_Datas[i].ToString();
                else
                {
                    text = text + "\n" + m_Datas[i].ToString();
                }
            }
            return text;
        }
    }

}
