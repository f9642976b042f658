/*
 * Loads Word documents through Spire.Doc and offers helpers for filling them as templates.
 * DocumentTemplateHelper opens one file or every loadable file in a folder, and TableOfSpireDoc
 * reads and writes the cell text of one table. CollectionOfWordItem holds name, tag and value
 * items that can be read from a colon-separated text file and looked up by name or tag. Most
 * methods log failures through LogUtil.WriteLog and answer with null, false, an empty string or an
 * unchanged object rather than throwing; MergeColCellWhenSame has no such guard. A TableOfSpireDoc
 * needs its table, from the constructor or the ITable property, before use. Its cell writes
 * replace paragraphs, so filling with SetDataTable comes before SetAlign and before merging.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using Spire.Doc.Fields;

namespace Panda.Spire.Doc
{
    /// <summary>
    /// 文档模板辅助类
    /// </summary>
    public class DocumentTemplateHelper
    {
        /// <summary>
        /// Returns null both when the file does not exist and when loading throws, so the result
        /// alone cannot tell the two apart; only the second case is logged.
        /// </summary>
        public static global::Spire.Doc.Document OpenDoc(string fullname)
        {
            try
            {
                if (!System.IO.File.Exists(fullname)) return null;
                global::Spire.Doc.Document doc = new global::Spire.Doc.Document();
                doc.LoadFromFile(fullname);
                return doc;
            }
            catch (System.Exception error)
            {
                Panda.DatabaseOp.LogUtil.WriteLog(error, 810, "");
                return null;
            }
        }
        /// <summary>
        /// A missing or unreadable file makes OpenDoc return null, and that null is still passed to
        /// the DocumentOfSpireDoc constructor rather than turned into a null result here.
        /// </summary>
        public static DocumentOfSpireDoc GetTemplate(string docfullname)
        {
            try
            {
                global::Spire.Doc.Document doc= OpenDoc(docfullname);
                return new DocumentOfSpireDoc(doc);
            }
            catch (System.Exception error)
            {
                Panda.DatabaseOp.LogUtil.WriteLog(error, 811, "");
                return null;
            }
        }
        
        public static CollectionOfDocumentOfSpireDoc GetTemplates(string folder)//得到文档集合
        {
            // Created outside the try so the caller always gets a collection, empty when the
            // folder cannot be listed.
            CollectionOfDocumentOfSpireDoc col = new CollectionOfDocumentOfSpireDoc(); 

            try
            {
                
                // Every file directly in the folder is tried, not only Word files, and subfolders
                // are not searched; files that LoadDoc rejects are left out.
                string[] filenames = Directory.GetFiles(folder);
                // Listed by name, as NTFS lists them; other file systems give no order.
                Array.Sort(filenames, StringComparer.OrdinalIgnoreCase);
                foreach (string file in filenames)
                {
                    
                    DocumentOfSpireDoc document = new DocumentOfSpireDoc();
                                      if (document.LoadDoc(file))
                      {                           
                          col.AddItem(document);
                    }
                }

            }
            catch (System.Exception error)
            {
                // An exception here ends the scan, and the documents already added are still
                // returned.
                Panda.DatabaseOp.LogUtil.WriteLog(error, 812, "");
            }
            return col;
        }
        
       
    }
    /// <summary>
    /// Spire.Doc中的表格操作
    /// </summary>
    public class TableOfSpireDoc
    {
        private DocumentOfSpireDoc mDocumentOfSpireDoc = null;
        /// <summary>
        /// Spire.Doc中的表格
        /// </summary>
        global::Spire.Doc.Interface.ITable mTable = null;
        /// <summary>
        /// Leaves the table null. Until ITable is set, GetText returns "", SetText does nothing and
        /// SetAlign returns false, while MergeColCellWhenSame throws as soon as it has a column to
        /// process.
        /// </summary>
        public TableOfSpireDoc()
        { 
            
        }

        /// <summary>
        /// Row and column are zero-based and pass through GetText and SetText, so an index past the
        /// table reads as "" and a write there is dropped.
        /// </summary>
        public string this[int row, int col]
        {
            get { return GetText(row, col); }
            set { SetText(row, col, value); }
        }
        /// <summary>
        /// 给Spire.Doc中的表格的指定单元格设值
        /// </summary>
        /// <param name="row">行索引</param>
        /// <param name="col">列索引</param>
        /// <param name="text">值</param>
        public void SetText(int row, int col, string text)
        {
            if (mTable == null) return;
            if (mTable.Rows.Count <= row) return;
            if (mTable.Rows[row].Cells.Count <= col) return;

            global::Spire.Doc.TableCell cell = mTable.Rows[row].Cells[col];
            global::Spire.Doc.Interface.IParagraph para = null;

            // Removing every paragraph first leaves the cell with one new paragraph holding the
            // text. Paragraph formatting on the removed paragraphs, such as SetAlign's centring,
            // is not carried over to the new one.
            cell.Paragraphs.Clear();
            if (cell.Paragraphs.Count <= 0)
            {
                para = cell.AddParagraph();
            }
            else
            {
                para = cell.Paragraphs[0];
            }
            para.Text = text;
        }
        /// <summary>
        /// 得到Spire.Doc中的表格的指定单元格的值
        /// </summary>
        /// <param name="row">行索引</param>
        /// <param name="col">列索引</param>
        /// <returns>值</returns>
        public string GetText(int row, int col)
        {
            // Only the first paragraph's text is returned: a cell holding paragraphs "A" and "B"
            // reads as "A", and a cell with no paragraphs reads as "".
            if (mTable == null) return "";
            if (mTable.Rows.Count <= row) return "";
            if (mTable.Rows[row].Cells.Count <= col) return "";

            global::Spire.Doc.TableCell cell = mTable.Rows[row].Cells[col];

            if (cell.Paragraphs.Count <= 0)
            {
                return "";
            }
            else
            {
                return cell.Paragraphs[0].Text;
            }
        }
        /// <summary>
        /// Spire.Doc中的表格的所有项内容时中对齐
        /// </summary>
        /// <param name="colList">列索引集合，为空时处理所有列</param>
        /// <param name="startrow">起始行</param>
        /// <returns>false when the alignment stopped partway</returns>
        public bool SetAlign(List<int> colList,int startrow=1)
        {
            // Rows start at startrow, 1 by default, so row 0 is left as it is. A null table, or a
            // column index past a row's cells, throws and gives false, and the rows already
            // centred stay centred.
            try
            {
                // An empty colList means every cell in each row is centred, row by row. A null
                // colList throws, and false is returned.
                if (colList.Count > 0)
                {
                    foreach (int col in colList)
                    {
                        for (int row = startrow; row < mTable.Rows.Count; row++)
                        {
                            for (int nblock = 0; nblock < mTable.Rows[row].Cells[col].Paragraphs.Count; nblock++)
                            {
                                mTable.Rows[row].Cells[col].Paragraphs[nblock].Format.HorizontalAlignment = global::Spire.Doc.Documents.HorizontalAlignment.Center;
                            }
                        }
                    }
                }
                else
                {

                    for (int row = startrow; row < mTable.Rows.Count; row++)
                    {
                        for (int col = 0; col < mTable.Rows[row].Cells.Count; col++)
                        {
                            for (int nblock = 0; nblock < mTable.Rows[row].Cells[col].Paragraphs.Count; nblock++)
                            {
                                mTable.Rows[row].Cells[col].Paragraphs[nblock].Format.HorizontalAlignment = global::Spire.Doc.Documents.HorizontalAlignment.Center;
                            }
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Spire.Doc中的表格的重复项合并操作
        /// </summary>
        public void MergeColCellWhenSame(List<int> colList, int starttbrow = 1)
        {
            // Each listed column is scanned from starttbrow down. A null colList or a null table
            // throws, since nothing here catches.
            foreach (int col in colList)
            {
                int startrow = starttbrow;
                int endrow = starttbrow;
                while (startrow < mTable.Rows.Count)
                {
                    // Text is compared through the indexer, so only each cell's first paragraph
                    // counts. At the last row, endrow + 1 is past the table and reads as "", and
                    // the second test stops the run there even when that row is empty too. For
                    // example, rows 1 to 4 holding A, A, B, B in a five-row table give merges of
                    // rows 1–2 and 3–4; startrow then becomes 5 and the loop ends.
                    while (this[startrow, col] == this[endrow + 1, col] && endrow < mTable.Rows.Count - 1)//如果后一行相等则继续向下执行
                    {
                        endrow++;
                    }
                    // A run of one row is still passed in, with startrow equal to endrow. endrow is
                    // never reset, so the next run's comparison starts at the new startrow.
                    mTable.ApplyVerticalMerge(col, startrow, endrow);                   
                    startrow = endrow + 1;
                }
            }
        }
        /// <summary>
        /// 向Spire.Doc中的表格添加并写入Datatable数据，已存在的行重复使用
        /// </summary>
        /// <param name="dataTable">数据表</param>
        public void SetDataTable(DataTable dataTable,int startrow=1)
        {
            try
            {
                // Rows.Count - 1 rows are added, so the row already at startrow is reused for the
                // first data row. For a three-row DataTable and startrow 1, two rows are inserted
                // and data goes to rows 1, 2 and 3. An empty DataTable adds and writes nothing.
                for (int row = 0; row < dataTable.Rows.Count - 1; row++)//判断添加行【无表头表格】
                {
                    global::Spire.Doc.TableRow newrow = mTable.AddRow(true, true);//添加行
                    mTable.Rows.Insert(startrow, newrow);//插入行到指定位置
                }

                for (int row = 0; row < dataTable.Rows.Count; row++)
                {
                    for (int col = 0; col < dataTable.Columns.Count; col++)
                    {
                        // Each value is written as text with ToString, so DBNull becomes an empty
                        // string. DataTable columns beyond a row's cells are dropped by SetText
                        // without error.
                        this[startrow + row, col] = dataTable.Rows[row][col].ToString();
                    }
                }
            }
            catch (Exception error)
            {

                // A null DataTable, or any failure while inserting or writing, is logged and
                // printed, and rows inserted before the failure stay in the table.
                Panda.DatabaseOp.LogUtil.WriteLog(error, 806, "");
                Console.WriteLine(error);
            }
           
        }

        public TableOfSpireDoc(global::Spire.Doc.Interface.ITable iTable)
        {
            // The table object itself is kept, so every change is made on that table in its
            // document.
            mTable = iTable;
        }
        /// <summary>
        /// Spire.Doc中的表格
        /// </summary>
        public global::Spire.Doc.Interface.ITable ITable
        {
            // Setting this lets one instance be pointed at another table.
            get { return mTable; }
            set { mTable = value; }
        }
    }

    /// <summary>
    /// Word文档项集合
    /// </summary>
    public class CollectionOfWordItem
    {

        #region 集合操作
      
        /// <summary>
        /// 合并集合
        /// </summary>
        /// <param name="col"></param>
        public void AddItems(CollectionOfWordItem col)
        {
            // Adds the same item objects, not copies, so a later change to an item's Value shows
            // in both collections; duplicates are not checked.
            for (int i = 0; i < col.Count; i++)
            {
                this.AddItem(col[i]);
            }
        }
        public void setValueAll(string valueall)
        {
            for (int i = 0; i < m_Datas.Count; i++)
            {
                // Gives every item the same value, for example to blank them all before a new
                // fill.
                m_Datas[i].Value=valueall;
            }
        }
        #region 属性操作
        /// <summary>
        /// 根据配置文件标签设置值
        /// </summary>
        /// <param name="configFile">配置文件 如:mydata.txt</param>
        public void LoadFromConfigFile(string configFile)
        {
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(configFile);
               
                string allcontent= sr.ReadToEnd();
                sr.Close();
                sr.Dispose();

                // Lines are split on '\n' only, so a Windows line ending leaves '\r' on each line,
                // which Trim then removes from the tag.
                string[] lines = allcontent.Split( '\n' );
                for (int i = 0; i < lines.Length; i++)
                {
                    // Only lines that begin with // at the very first character are comments; an
                    // indented // line is parsed like any other.
                    if (lines[i].IndexOf("//") == 0) continue;
                    if (lines[i].Trim().Length <= 0)
                        continue;
                    // Only the first two parts are used, as name and tag, and each value starts as
                    // "". For example, "Title:TITLE" adds name "Title" with tag "TITLE", while
                    // "Path:C:\x" keeps only "C" as the tag. Lines with no colon are skipped.
                    string[] sublines = lines[i].Split(':');
                    if (sublines.Length < 2)
                        continue;
                    // Items are appended, so reading the same file twice leaves duplicate entries,
                    // and the first one wins in lookups by name.
                    this.AddItem( sublines[0].Trim(), sublines[1].Trim(), "");
                }
            }
            catch(System.Exception error)
            {
                // The file is read in full before any item is added, so a missing or unreadable
                // file is logged and leaves the collection unchanged.
                Panda.DatabaseOp.LogUtil.WriteLog(error,801, "");
            }
        }



        /// <summary>
        /// 更新项的值
        /// </summary>
        /// <param name="collectionOfIteminfoWord"></param>
        public void UpdateValue(CollectionOfWordItem collectionOfIteminfoWord)
        {
            for (int i = 0; i < collectionOfIteminfoWord.Count; i++)
            {
                // Each incoming item is looked up by name or tag through the string indexer, so
                // only the first matching item here is updated, and names with no match are
                // skipped.
                ItemInfoWord item = this[collectionOfIteminfoWord[i].Name];
                if (item == null)
                {
                   continue;
                }
                 item.Value=collectionOfIteminfoWord[i].Value;
                
            }
        }
        /// <summary>
        /// 更新项的值
        /// </summary>
        /// <param name="tagstr">标签</param>
        /// <param name="value">值</param>
        public void UpdateValue(string tagstr,string value)
        {
            for (int i = 0; i < m_Datas.Count; i++)
            {
                // Unlike the indexer, the tag is compared without trimming, and every item with
                // that tag is updated, not just the first; a null tagstr updates nothing.
                if (tagstr != null && m_Datas[i].TagStr.ToLower() == tagstr.ToLower())
                {
                    m_Datas[i].Value = value;
                }
            }
        }
        #endregion

        #endregion

        #region public属性
        /// <summary>
        /// 索引器
        /// </summary>
        /// <param name="index">位置</param>
        /// <returns>项</returns>
        public ItemInfoWord this[int index]
        {
            get
            {
                // Out-of-range indexes return null instead of throwing, so callers must check the
                // result.
                if (index < 0 || index >= m_Datas.Count)
                    return null;
                return m_Datas[index];
            }            
        }
        /// <summary>
        /// 索引器
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>项</returns>
        public ItemInfoWord this[string name]
        {
            get
            {
                // Items are checked in list order, with name before tag for each item. An earlier
                // item whose tag matches therefore wins over a later item whose name matches: with
                // items (name "A", tag "B") and (name "B"), this["B"] returns the first.
                foreach (ItemInfoWord item in m_Datas)
                {
                    if (item.Name.ToLower().Trim() == name.ToLower().Trim())
                    {
                        return item;
                    }
                    // The tag is matched the same way, ignoring case and surrounding spaces.
                    if (item.TagStr.ToLower().Trim() == name.ToLower().Trim())
                    {
                        return item;
                    }
                }
                return null;
            }            
        }        
        /// <summary>
        /// 得到索引
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>索引</returns>
        public int IndexOf(string name)
        {
            for (int i = 0; i < m_Datas.Count; i++)
            {
                // Unlike the string indexer, only the name is compared, so IndexOf can return -1
                // for a tag that this[name] would find.
                if (m_Datas[i].Name.ToLower().Trim() == name.ToLower().Trim())
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// 是否存在的判断
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns> true存在 false不存在</returns>
        public bool Contains(string name)
        {
            foreach (ItemInfoWord item in m_Datas)
            {
                // Names only, as in IndexOf, so Contains can be false for a key the string indexer
                // resolves through a tag.
                if (item.Name.ToLower().Trim() == name.ToLower().Trim())
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// word项集合，Spire项
        /// </summary>
        public List<ItemInfoWord> ListOfValues
        {
            // Both properties expose the same list. The list itself is returned, not a copy, so
            // changes made by the caller change the collection, and setting either property
            // replaces the list for both.
            get { return m_Datas; }
            set { m_Datas = value; }
        }

        /// <summary>
        /// word项集合，Spire项
        /// </summary>
        public List<ItemInfoWord> Datas
        {
            get { return m_Datas; }
            set { m_Datas = value; }
        }
        #endregion

        #region 增加
            /// <summary>
            /// 加入Value项
            /// </summary>
            /// <param name="tagStr">标签</param>
            /// <param name="value">值</param>
        public void AddItem( string tagStr, string value)
        {
            this.AddItem(new ItemInfoWord(tagStr, value));
        }
        /// <summary>
        /// 加入Value项
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="tagStr">标签</param>
        /// <param name="value">值</param>
        public void AddItem(string name, string tagStr, string value)
        {
            this.AddItem(new ItemInfoWord(name,tagStr, value));
        }

        /// <summary>
        /// 添加一个项到集合
        /// </summary>
        /// <param name="data">项</param>
        public void AddItem(ItemInfoWord data)
        {
            m_Datas.Add(data);
        }
        #endregion
        /// <summary>
        /// 项个数
        /// </summary>
        public int Count
        {
            get { return m_Datas.Count; }
        }
        /// <summary>
        /// 模板配置文件路径
        /// </summary>
        public string TemplateConfigFilePath
        {
            get { return _mTemplateConfigFilePath; }
            set { _mTemplateConfigFilePath = value; }
        }
        private string _mTemplateConfigFilePath = "";
        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            // Also recovers from a null list left by setting Datas or ListOfValues to null.
            if (m_Datas == null) m_Datas = new List<ItemInfoWord>();
            m_Datas.Clear();
        }

        #region os重载
        /// <summary>
        /// 输出字符串表请
        /// </summary>
        /// <returns>返回输出字符串表请</returns>
        public override string ToString()
        {
            // Items are joined with "\n" and no trailing newline; an empty collection gives "".
            string temp = "";
            if (m_Datas == null)
                return temp;
            for (int i = 0; i < m_Datas.Count; i++)
            {
                if (i == 0)
                {
                    temp = m_Datas[i].ToString();
                }
                else
                {
                    temp = temp + "\n" + m_Datas[i].ToString();
                }
            }
            return temp;
        }
        #endregion

        /// <summary>
        /// Backing list for every member, starting empty.
        /// </summary>
        private List<ItemInfoWord> m_Datas = new List<ItemInfoWord>();
    }
}
