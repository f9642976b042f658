/*
 * Wraps one Spire.Doc Document together with the path it was loaded from, and fills Word templates
 * in place: tagged text is found and replaced, placeholder pictures are swapped, DataTable rows
 * are written into a template row, and tables and sections are copied between documents. LoadDoc,
 * the Document setter or the constructor must supply the document first; most members then use
 * mDocument directly and either throw or return null or false without it. Lookups by tag or
 * picture index search one section, body paragraphs before tables, and take the first hit.
 * Failures are mostly caught, logged through LogUtil with a per-method number, then reported as
 * null, false or nothing.
 */
using System;
using System.Drawing;
using System.Data;
using Spire.Doc;
using System.IO;
using Spire.Doc.Documents;
using Spire.Doc.Tables;
using Spire.Doc.Collections;
using Spire.Doc.Fields;
using Spire.Doc.Interface;
using System.Text.RegularExpressions;
using Panda.DatabaseOp;

namespace Panda.Spire.Doc
{
    /// <summary>
    /// 对 Spire.Doc 的扩展
    /// </summary>
    public class DocumentOfSpireDoc
    {

        #region--构造函数--
        /// <summary>
        /// Null until a constructor, the Document setter or LoadDoc supplies it, and again after
        /// Dispose.
        /// </summary>
        private Document mDocument = null;
        /// <summary>
        /// Set by LoadDoc even when loading fails; SaveFile falls back to it when no file name is
        /// given, and the collection's lookups compare against it.
        /// </summary>
        private string mFileFullName = "";

        /// <summary>
        /// True only after LoadDoc has opened a non-null document; the constructors and the
        /// Document setter leave it unchanged.
        /// </summary>
        public bool IsValid = false;
        public DocumentOfSpireDoc(Document document)
        {
            this.mDocument = document;
        }
        public DocumentOfSpireDoc()
        {
        }
        #endregion

        #region--fun--
        public void removeSection(int index)
        {
            try
            {
                // An index outside the section list throws; the error is only logged with code
                // 804, so the caller cannot tell whether a section was removed.
                this.mDocument.Sections.RemoveAt(index);
            }
            catch (Exception ex)
            {
                Panda.DatabaseOp.LogUtil.WriteLog(ex, 804, "");
            }
        }
        public void addSection(DocumentOfSpireDoc documentOfSpireDoc)
        {
            try
            {
                if (documentOfSpireDoc == null || documentOfSpireDoc.lastSection == null) return;
                // The other document's last section is cloned so it stays in its own document, and
                // the copy goes after this document's last section; a missing source or source
                // section does nothing, and errors are logged with 805.
                this.mDocument.Sections.Add(documentOfSpireDoc.lastSection.Clone());
            }
            catch (Exception ex)
            {
                Panda.DatabaseOp.LogUtil.WriteLog(ex, 805, "");
                Console.WriteLine(ex);
            }
        }



        /// <summary>
        /// 返回节列表.
        /// </summary>
        /// <returns></returns>
        public SectionCollection getSections()
        {
            if (this.mDocument == null) return null;
            return this.mDocument.Sections;
        }

        #endregion

        #region--静态 fun--
        public void Dispose()
        {
            if(this.mDocument!=null)
            {
                // Close comes before Dispose, and the field is nulled so a second call does
                // nothing; afterwards members that touch mDocument without a null check throw.
                this.mDocument.Close();
                this.mDocument.Dispose();
                this.mDocument = null;
            }
        }

        /// <summary>
        /// 添加图片
        /// </summary>
        /// <param name="picture"></param>
        /// <returns>false when the picture file can't be read or added</returns>
        public bool AppendAddPicture(string picture, int width=650)
        {
            try
            {
                // The paragraph is added before the file is read, so a failing Image.FromFile
                // still leaves an empty paragraph at the end of the last section.
                Paragraph par = this.mDocument.LastSection.AddParagraph();
                // The picture takes a copy, so the file is released at once.
                Image source = Image.FromFile(picture);
                DocPicture pic = par.AppendPicture(source.Clone() as Image);
                source.Dispose();
                // Scales the height by the same factor as the width to keep the aspect ratio: a
                // 1300 by 800 picture with width 650 gets height 800 * 650 / 1300 = 400.
                pic.Height = pic.Height * width / pic.Width;
                pic.Width = width;
                return true;
            }
            catch (Exception)
            { return false; }
        }
        public void AppendAddText(string text)
        {
            // Goes through InsertText with -1, so the text lands in a new paragraph at the end of
            // the last section and the returned range is dropped.
            this.InsertText(text, -1);
        }
        public TextRange InsertText(string text, int insertSectionIndex = -1)
        {
            try
            {
                // A negative index means the last section; any other index goes straight to
                // Sections, and an out-of-range one ends in the catch below.
                if (insertSectionIndex >= 0)
                {
                    Paragraph par = this.mDocument.Sections[insertSectionIndex].AddParagraph();
                    // The TextRange is returned so the caller can style the new text; null signals
                    // any failure, including a missing document.
                    return par.AppendText(text);
                }
                else
                {
                    Paragraph par = this.mDocument.LastSection.AddParagraph();
                    return par.AppendText(text);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 以表格的形式在文档中插入
        /// </summary>
        /// <param name="table"></param>
        /// <param name="ctableindex">当前节的表格的索引,为-1时添加</param>
        /// <param name="insertSectionIndex"></param>
        public Boolean InsertITable(ITable table, int ctableindex = -1, int insertSectionIndex = -1)
        {
            try
            {
                // Defaults to the last section; an insertSectionIndex past the end makes the
                // method return false just below.
                int sectionindex = this.mDocument.Sections.Count - 1;
                if (insertSectionIndex >= 0)
                {
                    sectionindex = insertSectionIndex;
                }
                if (table == null) return false;

                if (this.mDocument.Sections.Count <= sectionindex) return false;
                int tableindex = ctableindex;
                if (tableindex == -1)
                {
                    // -1 means after the section's existing tables, so with 3 tables the copy
                    // takes index 3.
                    tableindex = this.mDocument.Sections[sectionindex].Tables.Count;
                }

                // A new empty table is appended at the end of the section and then put at
                // tableindex; the row template table is copied row by row as clones, so the source
                // stays untouched.
                ITable dtable = this.mDocument.Sections[sectionindex].AddTable();
                for (int i = 0; i < table.Rows.Count; i++)
                    {
                        dtable.Rows.Add(table.Rows[i].Clone());
                    }
                this.mDocument.Sections[sectionindex].Tables.Insert(tableindex, dtable);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public void addDataTableToITable(DataTable dataTable,ITable iTable,int startRow=1)
        {
            //反复使用最后一行
            try
            {
                // The row at startRow is the template: Rows.Count - 1 clones go in front of it,
                // giving one table row per data row, and an empty DataTable changes nothing. With
                // 5 data rows and startRow 1, four clones are inserted and data rows 0 to 4 land
                // in table rows 1 to 5.
                for (int i = 0; i < dataTable.Rows.Count-1; i++)
                {
                    // All clones are taken before any text is written, so each copy carries only
                    // what the template row already holds.
                    iTable.Rows.Insert(startRow, iTable.Rows[startRow].Clone());
                }
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    for (int j = 0; j < dataTable.Columns.Count; j++)
                    {
                        // Column j goes to cell j, and the value is appended after any text
                        // already in the cell's first paragraph; a row with fewer cells than
                        // columns throws, leaving earlier cells filled, and the error is logged
                        // with 806.
                        iTable.Rows[startRow + i].Cells[j].Paragraphs[0].AppendText(dataTable.Rows[i][j].ToString());
                    }
                }
            }
            catch(Exception ex)
            {
                LogUtil.WriteLog(ex, 806, "");
                System.Console.WriteLine(ex);
            }

             
                
        }
        /// <summary>
        /// 表格导出数据
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="startRow">从哪个Row开始写入</param>
        public void addDataTable(DataTable dataTable, int startRow)
        {
            //反复使用最后一行
            try
            {
                // Works on the first table of the first section in every call; if there is none,
                // the null table throws as soon as a data row exists and the catch logs it with
                // 806.
                ITable iTable = getTable(0, 0);
                // Same row-template scheme as addDataTableToITable: one clone per extra data row,
                // then values appended cell by cell.
                for (int i = 0; i < dataTable.Rows.Count - 1; i++)
                {
                    iTable.Rows.Insert(startRow, iTable.Rows[startRow].Clone());
                }
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    for (int j = 0; j < dataTable.Columns.Count; j++)
                    {
                        iTable.Rows[startRow + i].Cells[j].Paragraphs[0].AppendText(dataTable.Rows[i][j].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtil.WriteLog(ex, 806, "");
                System.Console.WriteLine(ex);
            }



        }
        
        /// <summary>
        /// 设置文本
        /// </summary>
        /// <param name="tagStr">如$#YEAR#$/$#DATAINFO#$/$#TITLE#$/$BIG#$ 近日气候诊断</param>
        /// <param name="value"></param>
        /// <param name="sectionIndex">设置的节的索引</param>
        public void setText(string tagStr, string value, int sectionIndex = 0)
        {
            // Only the first paragraph in the section whose text contains the tag, ignoring case,
            // is changed; a missing tag or section does nothing.
            Paragraph para = getTextGraph(tagStr, sectionIndex);
            if (para == null) return;
            // The whole paragraph text is rewritten, with the tag and any trailing spaces that
            // getReplace accepts swapped for the value.
            para.Text = getReplace(para.Text, tagStr, value);
        }
        public int getCharLength(string line)
        {
            // The escapes make the class cover every character above U+00FF, so each such
            // character, for example a CJK one, counts 2.5 and every other character counts 1;
            // "ab" plus three CJK characters sums to 1 + 1 + 7.5 = 9.5, truncated to 9.
            Regex regchina = new Regex("^[^\x00-\xFF]");

            char[] cs = line.ToCharArray();
            float len = 0;
            for (int i = 0; i < cs.Length; i++)
            {
                if (regchina.IsMatch(cs[i].ToString()))
                {
                    len += 2.5f;
                }
                else
                {
                    len += 1.0f;
                }
            }
            return (int)len;
        }
        public string getReplace(string oldline, string tagStr, string replacechar)
        {
            string tag = tagStr;
            int len = getCharLength(replacechar);
            // The tag is padded with spaces up to the estimated display width of the value, so
            // spaces a template reserves after the tag get consumed; a value of width 9 extends a
            // 6-character tag with 3 spaces.
            while (tag.Length < len)
            {
                tag += " ";
            }
            // Trailing spaces are dropped one at a time until the padded tag occurs in the line,
            // stopping at the first non-space or at length 1; if only 1 of 3 padding spaces
            // follows the tag in the line, the tag plus that one space is replaced.
            while (!oldline.Contains(tag) && tag.Length > 1 && tag.Substring(tag.Length - 1, 1) == " ")
            {
                tag = tag.Substring(0, tag.Length - 1);
            }

            // string.Replace is case-sensitive and replaces every occurrence in the line; if the
            // tag is absent the line comes back unchanged.
            return oldline.Replace(tag, replacechar);
        }

        /// <summary>
        /// 获得指定TagStr的段落
        /// </summary>
        /// <param name="tagStr"></param>
        /// <param name="sectionIndex"></param>
        /// <returns></returns>
        public Paragraph getTextGraph(string tagStr, int sectionIndex = 0)
        {
            Section section = getSection(sectionIndex);
            if (section == null) return null;
            for (int i = 0; i < section.Paragraphs.Count; i++)
            {
                Paragraph p = section.Paragraphs[i];
                // Body paragraphs are searched before any table, so a tag in the body wins over
                // the same tag in a table.
                if (p.Text.ToLower().Contains(tagStr.ToLower()))
                {
                    return p;
                }
            }
            foreach (ITable table in section.Tables)
            {
                Paragraph p = getTextGraph(table, tagStr);
                if (p != null) return p;

            }
            return null;
        }
        /// <summary>
        /// Counts pictures in document order across body paragraphs of the section, then its tables,
        /// starting at 0.
        /// </summary>
        public DocPicture getDocPicture(int pictureIndex, int sectionIndex = 0)
        {
            // Starts at -1 so the first picture found makes it 0, matching a zero-based
            // pictureIndex.
            int currentIndex = -1;


            Section section = getSection(sectionIndex);
            if (section == null) return null;
            for (int i = 0; i < section.Paragraphs.Count; i++)
            {
                Paragraph para = section.Paragraphs[i];
                foreach (ParagraphBase item in para.Items)
                {
                    if (item.DocumentObjectType == DocumentObjectType.Picture)
                    { 
                     
                        currentIndex++;

                        if (currentIndex == pictureIndex)
                        {
                            return item as DocPicture;
                        }

                    }
                    

                }

            }

            foreach (ITable table in section.Tables)
            {
                // The count carries on into the tables: their pictures follow those already passed.
                DocPicture picture = getDocPicture(table, pictureIndex - currentIndex - 1);
                if (picture != null) return picture;
                // After a table misses, its pictures are counted by asking for index 0, 1 and so
                // on until null. For example, pictureIndex 3 with 2 body pictures asks the first
                // table for 3 - 1 - 1 = 1; if that table holds just 1 picture, the count reaches 2
                // and the next table is asked for 0.
                for (int n = 0; getDocPicture(table, n) != null; n++) currentIndex++;

            }

            return null;

        }
        public void setImage(int pictureIndex, Image image,int sectionindex=0)
        {
            try
            {
                DocPicture docPicture = getDocPicture(pictureIndex, sectionindex);
                if (docPicture != null)
                {
                    float width = docPicture.Width;
                    float height = docPicture.Height;
                    // Width and height are read before loading and set back after, so the new
                    // image takes the placeholder's size rather than its own; no matching picture
                    // does nothing, and errors are logged with 807.
                    docPicture.LoadImage(image);
                    docPicture.Width = width;
                    docPicture.Height = height;
                }
            }
            catch(Exception ex)
            {
                LogUtil.WriteLog(ex, 807, "");
            } 
        }
        public Paragraph getTextGraph(ITable iTable, string tagStr)
        {
            // Walks rows, then cells, then each cell's paragraphs, returning the first whose text
            // contains the tag in any case.
            foreach (TableRow row  in iTable.Rows )
            {
                foreach (TableCell cell in row.Cells)
                {
                    foreach (Paragraph para in cell.Paragraphs)
                    {
                        if (para.Text.ToLower().Contains(tagStr.ToLower()))
                        {
                            return para;
                        }
                    }

                }
             }

            return null;
        }
        public DocPicture getDocPicture(ITable iTable,  int pictureIndex = 0)
        {
            // Counts pictures in row, cell and paragraph order, zero-based as in the section
            // overload.
            int currentIndex = -1;


            foreach (TableRow row in iTable.Rows)
            {
                foreach (TableCell cell in row.Cells)
                {
                    foreach (Paragraph para in cell.Paragraphs)
                    {
                        foreach (ParagraphBase item in para.Items)
                        { 
 
                            if (item.DocumentObjectType == DocumentObjectType.Picture)
                            {
                               
                                currentIndex++;
                                if (currentIndex == pictureIndex)
                                {
                                    return item as DocPicture;
                                }

                            }
                        }
                    }

                }
            }

            return null;

        }

        public void setWordItems(CollectionOfWordItem colWordItem)
        {
            if (colWordItem == null) return;
            // Each item is applied to section 0 only and uses ValueAsSubName rather than the full
            // value.
            foreach (ItemInfoWord wordItem in colWordItem.Datas)
            {
                this.setWordItem(wordItem);
            }
        }
        public void setWordItem(ItemInfoWord wordItem)
        {
            if (wordItem == null) return;
            this.setText(wordItem.TagStr, wordItem.ValueAsSubName, 0);
        }

        public void Replace(string tag, string value)
        {
            // Uses Spire.Doc's document-wide Replace across all sections, unlike setText, which
            // edits one paragraph of one section.
            if (this.mDocument != null) this.mDocument.Replace(tag, value, true, true);
        }
        public void Replace(CollectionOfWordItem colWordItem)
        {
            // Uses the full Value, colon part included; a null collection throws here, whereas
            // setWordItems returns early.
            foreach (ItemInfoWord wordItem in colWordItem.Datas)
            {
                this.Replace(wordItem.TagStr, wordItem.Value);
            }
        }

        public ITable getTable(int sectionIndex, int tableIndex)
        {
            Section section = getSection(sectionIndex);
            // Null when the section is missing or tableIndex reaches its table count; tables are
            // numbered within that section only.
            if (section == null || section.Tables.Count <= tableIndex) return null;
            else    return section.Tables[tableIndex];
        }

        /// <summary>
        /// 在文档中寻找Table(当前文件中所有节的为一个整体)
        /// </summary>
        public int TablesCount
        {
            get
            {
                int count = 0;
                // Sums tables over all sections and needs a loaded document.
                for (int i = 0; i < this.mDocument.Sections.Count; i++)
                {
                    count += this.mDocument.Sections[i].Tables.Count;
                }
                return count;
            }
        }
        public TableOfSpireDoc GetTableAsOfSpireDoc(int tableIndex)
        {
            // Uses the document-wide getTable overload, which may hand null to TableOfSpireDoc
            // when the index is past the end.
            return new TableOfSpireDoc(this.getTable(tableIndex));
        }
        /// <summary>
        /// 得到指定索引的表格
        /// </summary>
        /// <param name="tableIndex">不区分节的表格的索引</param>
        /// <returns></returns>
        public ITable getTable(int tableIndex)
        {
            try
            {
                if (tableIndex < 0) return null;
                int counttable = 0;
                int index = tableIndex;
                // Subtracts each section's table count until the remainder fits: sections with 2,
                // 0 and 3 tables and tableIndex 3 leave 1 after the first, still 1 after the
                // second, then give table 1 of the third; an index past the total or any exception
                // gives null.
                for (int i = 0; i < this.mDocument.Sections.Count; i++)
                {
                    counttable = this.mDocument.Sections[i].Tables.Count;
                    if (index >= counttable)
                    {
                        index -= counttable;
                    }
                    else
                    {
                        return this.mDocument.Sections[i].Tables[index];
                    }
                }
            }
            catch (Exception)
            {
            }

            return null;
        }
        /// <summary>
        /// 获得最后一个节点.
        /// </summary>
        public Section lastSection
        {
            get
            {
                // Null when no document is loaded or it has no sections.
                if (this.mDocument == null || this.mDocument.LastSection == null) return null;
                else return this.mDocument.LastSection;
            }
        }
        /// <summary>
        /// 获得指定索引的节.
        /// </summary>
        /// <returns></returns>
        public Section getSection(int index)
        {
            try
            {
                // An index past the end gives null; any exception from the indexer is logged with
                // 808 and also gives null.
                if (this.mDocument == null || this.mDocument.Sections.Count <= index)
                    return null;
                return this.mDocument.Sections[index];
            }
            catch (Exception ex)
            {
                LogUtil.WriteLog(ex, 808, "");
                return null;
            }
        }
        /// <summary>
        /// 文件完整路径.
        /// </summary>
        public string FileFullName
        {
            get { return mFileFullName; }
            set { mFileFullName = value; }
        }
        public Document Document
        {
            get
            {
                return mDocument;
            }
            set
            {
                mDocument = value;
            }
        }
        /// <summary>
        /// 保存文档
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public Boolean SaveFile(string filename="")
        {
            try
            {
                if (this.mDocument != null)
                {
                    // An explicit file name takes precedence over the loaded path, which stays
                    // unchanged; the result is false when there is no document, no usable name, or
                    // saving throws.
                    if (filename.Trim().Length > 0)
                    {
                        mDocument.SaveToFile(filename);
                        return true;
                    }
                    else if (mFileFullName.Trim().Length > 0)
                    {
                        mDocument.SaveToFile(mFileFullName);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            { return false; }
        }

             /// <summary>
        /// 加载文档
        /// </summary>
        /// <param name="filefullname"></param>
        /// <returns></returns>
        public bool LoadDoc(string filefullname)
        {
            // IsValid is cleared and the path stored before the existence check, so a missing file
            // leaves the path recorded, IsValid false and any earlier document still in mDocument.
            IsValid = false;
            this.mFileFullName = filefullname;
            if (!File.Exists(filefullname)) return false;
            try
            {
                mDocument = DocumentTemplateHelper.OpenDoc(filefullname);
                if (mDocument == null) return false;
                IsValid = true;
                return true;
            }
            catch (Exception ex)
            {
                // Errors while opening are logged with 809 and reported as false.
                LogUtil.WriteLog(ex, 809, "");
                return false;
            }
        }

        #endregion

    }
}
