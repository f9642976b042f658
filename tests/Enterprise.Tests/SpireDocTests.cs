/*
 * Exercises DocumentOfSpireDoc and its helpers on .docx files made by Make. It covers loading and
 * rejecting files, replacing tags with width-aware padding, and filling table rows from
 * DataTables. It also covers merging and aligning cells, adding text, pictures and sections, and
 * TestMain's merge of a template folder. Each test works under a new temp folder and reads the
 * result back with the Open XML SDK rather than through the library under test, so the saved file
 * itself is what gets checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Panda.Spire.Doc;
using Mono.Unix;
using Mono.Unix.Native;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Enterprise.Tests
{
    /// <summary>002's Word jobs, through DocumentOfSpireDoc, DocumentTemplateHelper and TestMain.</summary>
    public class SpireDocTests
    {
        private static DocumentOfSpireDoc Load(string path)
        {
            DocumentOfSpireDoc document = new DocumentOfSpireDoc();
            // The test fails at once if the file does not load.
            Assert.True(document.LoadDoc(path));
            return document;
        }

        [Fact]
        public void TestMain_button1_merges_the_templates_into_the_out_folder()
        {
            string work = Make.TempDir();
            // The working directory is switched to the temp folder for the click and restored in
            // finally. This way the folder name the code uses resolves inside it, and later tests
            // see the old directory.
            string saved = Environment.CurrentDirectory;
            // The code names "D:\Work\2014\Reports\Templates", here one folder of that literal name.
            // Under MONO_IOMAP=all Mono maps the backslashes only where no file of the literal name
            // stands: the templates are written past the mapping, and the out folder through it.
            string folder = Path.Combine(work, @"D:\Work\2014\Reports\Templates");
            // The out folder is made first, through the path mapping. The folder of the literal
            // name is made next, so both exist before Place writes the templates.
            Directory.CreateDirectory(Path.Combine(folder, "out"));
            Syscall.mkdir(folder, FilePermissions.ACCESSPERMS);
            // A has two sections, the first ending after "封面 A". B holds a tag line and a
            // three-column table whose second row is empty.
            Place(folder, Make.Docx(Path.Combine(work, "A.docx"), Make.SectionEnd("封面 A"), Make.Para("第二节 A")));
            Place(folder, Make.Docx(Path.Combine(work, "B.docx"), Make.Para("工程：222"), Make.Table(new[] { "点号", "值", "备注" }, new[] { "", "", "" })));
            try
            {
                Environment.CurrentDirectory = work;
                using (TestMain window = new TestMain())
                {
                    window.Show();
                    Application.DoEvents();
                    // The window's only Button starts the merge, and Single fails if there is not
                    // exactly one.
                    window.Controls.OfType<Button>().Single().PerformClick();
                }
            }
            finally
            {
                Environment.CurrentDirectory = saved;
            }

            // The result is the single file under work whose name ends in ".doc". The .docx
            // templates do not match, since ".docx" does not end with ".doc".
            string output = Directory.GetFiles(work, "*", SearchOption.AllDirectories).Single(f => f.EndsWith(".doc"));
            List<string> texts = Make.Texts(output);
            // The cover text comes first and A's second section is dropped. B's tag is expected to
            // be filled, and five rows carry "1" and "3" in their cells.
            Assert.Equal("封面 A", texts[0]);
            Assert.Contains("工程：示例项目001", texts);
            Assert.DoesNotContain("第二节 A", texts);
            Assert.Equal(5, texts.Count(t => t == "1"));
            Assert.Equal(5, texts.Count(t => t == "3"));
            using (var document = Make.Open(output))
            {
                // The merged file is expected to keep exactly two sections.
                Assert.Equal(2, document.MainDocumentPart.Document.Body.Descendants<W.SectionProperties>().Count());
            }
        }

        private static void Place(string folder, string file)
        {
            byte[] bytes = File.ReadAllBytes(file);
            // The name is joined with "/" by hand and written through Mono.Unix, so the literal
            // folder name is used as it stands.
            using (UnixStream stream = new UnixFileInfo(folder + "/" + Path.GetFileName(file)).Create())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        [Fact]
        public void Templates_of_a_folder_are_found_by_name_and_a_padded_tag_takes_the_value()
        {
            string dir = Make.TempDir();
            // Six spaces of padding follow the tag, and the test expects the four-character value
            // to use them all up, leaving "。" right after it.
            Make.Docx(Path.Combine(dir, "Cover.docx"), Make.Para("名称：{A}      。"));
            Make.Docx(Path.Combine(dir, "Body.docx"), Make.Para("正文"));
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "not a Word file");

            // Only the two .docx files count, and the .txt file is skipped.
            CollectionOfDocumentOfSpireDoc templates = DocumentTemplateHelper.GetTemplates(dir);

            Assert.Equal(2, templates.Count);
            // The lookup by file name without extension ignores case, so "COVER" finds Cover.docx.
            DocumentOfSpireDoc cover = templates.getByFileNameWithoutExtension("COVER");
            cover.setText("{A}", "示例项目");
            // With no path given, SaveFile writes back over the file it loaded.
            Assert.True(cover.SaveFile());
            Assert.Equal("名称：示例项目。", Make.Texts(Path.Combine(dir, "Cover.docx"))[0]);
        }

        [Fact]
        public void Width_rules_of_getReplace()
        {
            DocumentOfSpireDoc document = new DocumentOfSpireDoc();
            Assert.Equal(5, document.getCharLength("年份"));
            Assert.Equal(4, document.getCharLength("ab年"));
            // A wider value takes the padding after the tag; a narrower one leaves it.
            Assert.Equal("x长的值y", document.getReplace("x{A}  y", "{A}", "长的值"));
            // "12" is narrower than the tag, so all five spaces after it stay.
            Assert.Equal("x12     y", document.getReplace("x{A}     y", "{A}", "12"));
        }

        [Fact]
        public void A_missing_or_non_docx_file_does_not_load()
        {
            string dir = Make.TempDir();
            string text = Path.Combine(dir, "plain.docx");
            File.WriteAllText(text, "plain text");

            // A missing path and a text file named .docx are both rejected. LoadDoc returns false,
            // OpenDoc returns null, and the document stays invalid.
            Assert.False(new DocumentOfSpireDoc().LoadDoc(Path.Combine(dir, "missing.docx")));
            Assert.Null(DocumentTemplateHelper.OpenDoc(text));
            DocumentOfSpireDoc document = new DocumentOfSpireDoc();
            Assert.False(document.LoadDoc(text));
            Assert.False(document.IsValid);
        }

        [Fact]
        public void getDouble_gives_NaN_for_what_is_not_a_number()
        {
            Assert.Equal(12.0, DataHelper.getDouble("12"));
            // Blank, null and non-numeric text all give NaN, so callers must test with
            // double.IsNaN rather than compare the result.
            Assert.True(double.IsNaN(DataHelper.getDouble("abc")));
            Assert.True(double.IsNaN(DataHelper.getDouble(" ")));
            Assert.True(double.IsNaN(DataHelper.getDouble(null)));
            Assert.True(double.IsNaN(DataHelper.getDouble("NaN")));
        }

        [Fact]
        public void Word_items_from_a_config_file_fill_the_tags()
        {
            string dir = Make.TempDir();
            string config = Path.Combine(dir, "items.config");
            // The config has a comment line, a blank line and two "name:tag" lines. Only the two
            // item lines are expected to become items.
            File.WriteAllText(config, "//注释\r\n名称:{NAME}\r\n\r\n标题:$TITLE$\r\n");
            string path = Make.Docx(Path.Combine(dir, "t.docx"), Make.Para("标题：$TITLE$"), Make.Table(new[] { "名称：{NAME}    " }));
            CollectionOfWordItem items = new CollectionOfWordItem();
            items.LoadFromConfigFile(config);
            CollectionOfWordItem values = new CollectionOfWordItem();
            // The first value is matched by name and carries its own label and colon. The saved
            // text shows that only the part after the colon replaces {NAME}, and the padding after
            // the tag goes too.
            values.AddItem("名称", "{NAME}", "单位：示例单位");
            values.AddItem("$TITLE$", "月报");

            items.UpdateValue(values);
            DocumentOfSpireDoc document = Load(path);
            // setWordItems gets only the 名称 item while Replace runs with both, and both tags end
            // up filled.
            document.setWordItems(new CollectionOfWordItem { Datas = items.Datas.Where(i => i.Name == "名称").ToList() });
            document.Replace(items);
            document.SaveFile();

            Assert.Equal(2, items.Count);
            Assert.Equal(new[] { "标题：月报", "名称：示例单位" }, Make.Texts(path));
        }

        [Fact]
        public void DataTables_fill_table_rows_from_a_template_row()
        {
            // The first table has a header, an empty template row and an end row. The second has a
            // header and an empty row.
            string path = Make.Docx(Path.Combine(Make.TempDir(), "t.docx"),
                Make.Table(new[] { "h1", "h2" }, new[] { "", "" }, new[] { "end", "end" }),
                Make.Table(new[] { "a", "b" }, new[] { "", "" }));
            DataTable data = new DataTable();
            data.Columns.Add("x");
            data.Columns.Add("y");
            data.Rows.Add("1", "2");
            data.Rows.Add("3", "4");
            DocumentOfSpireDoc document = Load(path);

            // Row 1 of the first table is the template: the two data rows take its place, and the
            // end row stays below them.
            document.addDataTable(data, 1);
            // The same fill is run on the second table, and InsertITable then adds a copy of it,
            // which gives three tables in all.
            document.addDataTableToITable(data, document.getTable(1), 1);
            Assert.True(document.InsertITable(document.getTable(1)));
            document.SaveFile();

            Assert.Equal(new[] { "h1", "h2", "1", "2", "3", "4", "end", "end", "a", "b", "1", "2", "3", "4", "a", "b", "1", "2", "3", "4" }, Make.Texts(path));
            Assert.Equal(3, document.TablesCount);
            // A table index puts the copy before that table of the section.
            Assert.True(document.InsertITable(document.getTable(0), 1));
            // With index 1 the copy of table 0 lands before the old table 1, so table 1 now starts
            // with "h1".
            Assert.Equal("h1", document.GetTableAsOfSpireDoc(1).GetText(0, 0));
        }

        [Fact]
        public void TableOfSpireDoc_writes_aligns_merges_and_sizes_cells()
        {
            string dir = Make.TempDir();
            string path = Make.Docx(Path.Combine(dir, "t.docx"), Make.Table(new[] { "组", "点" }, new[] { "", "" }));
            DataTable data = new DataTable();
            data.Columns.Add("group");
            data.Columns.Add("point");
            data.Rows.Add("G1", "P1");
            data.Rows.Add("G1", "P2");
            data.Rows.Add("G2", "P3");
            DocumentOfSpireDoc document = Load(path);
            TableOfSpireDoc table = document.GetTableAsOfSpireDoc(0);

            // The data rows are written from row 1 down, under the header.
            table.SetDataTable(data);
            // The indexer takes the row first, then the column, so (0, 1) is the second header
            // cell.
            table[0, 1] = "测点";
            // An empty column list still centres the cells, as the check on row 3, column 1 shows.
            table.SetAlign(new List<int>());
            // Column 0 is merged where neighbouring cells match. The two G1 cells become one
            // restart and one continue cell, and the continued cell reads empty, hence the ""
            // between P1 and P2.
            table.MergeColCellWhenSame(new List<int> { 0 });
            document.SaveFile();

            Assert.Equal("测点", table.GetText(0, 1));
            // A row past the end, 9 here, reads as empty text rather than throwing.
            Assert.Equal("", table.GetText(9, 0));
            Assert.Equal(Spire.Doc.Documents.HorizontalAlignment.Center, table.ITable.Rows[3].Cells[1].Paragraphs[0].Format.HorizontalAlignment);
            Assert.Equal(new[] { "组", "测点", "G1", "P1", "", "P2", "G2", "P3" }, Make.Texts(path));
            using (var saved = Make.Open(path))
            {
                var merges = saved.MainDocumentPart.Document.Body.Descendants<W.VerticalMerge>().Select(m => m.Val.Value).ToList();
                Assert.Equal(new[] { W.MergedCellValues.Restart, W.MergedCellValues.Continue }, merges);
            }

            DocumentOfSpireDoc source = Load(path);
            source.getTable(0).Rows[1].Height = 30;
            source.getTable(0).Rows[1].Cells[1].Width = 120;
            // SetTableSize copies row heights and cell widths from the source section's table onto
            // the matching table of the document's section.
            ReportTestMain.SetTableSize(document.getSection(0), source.getSection(0));
            Assert.Equal(30f, document.getTable(0).Rows[1].Height);
            Assert.Equal(120f, document.getTable(0).Rows[1].Cells[1].Width);
        }

        [Fact]
        public void Text_pictures_and_sections_are_added_and_removed()
        {
            string dir = Make.TempDir();
            string path = Make.Docx(Path.Combine(dir, "t.docx"), Make.SectionEnd("第一节"), Make.Para("第二节"));
            string other = Make.Docx(Path.Combine(dir, "o.docx"), Make.Para("另一文档"));
            string picture = Make.Png(Path.Combine(dir, "p.png"), Color.Blue, 200, 100);
            DocumentOfSpireDoc document = Load(path);
            DocumentOfSpireDoc otherDocument = Load(other);
            // The picture is 200 by 100 pixels and is appended at width 300, so the 2:1 ratio
            // gives a height of 150.
            otherDocument.AppendAddPicture(picture, 300);

            // AppendAddText writes into the last section, which removeSection(1) later drops along
            // with "第二节", so "末尾" does not appear. InsertText puts "首节" into section 0 after its
            // text, and addSection brings in the other document's section with the picture.
            document.AppendAddText("末尾");
            document.InsertText("首节", 0);
            document.addSection(otherDocument);
            document.removeSection(1);
            // After setImage the copy must still hold exactly one picture, at the size it was
            // appended with.
            document.setImage(0, new Bitmap(10, 10), 1);
            string copy = Path.Combine(dir, "copy.docx");
            Assert.True(document.SaveFile(copy));

            Assert.Equal(new[] { "第一节", "首节", "另一文档", "" }, Make.Texts(copy));
            DocPictureSize size = DocPictureSize.Of(copy);
            // Extents are in EMUs, at 12700 per point, so a width of 300 becomes 3,810,000.
            Assert.Equal(300 * 12700L, size.Cx);
            Assert.Equal(150 * 12700L, size.Cy);
            Assert.Equal(2, size.Sections);
        }

        /// <summary>The size of the one picture in a saved file, and its section count.</summary>
        private class DocPictureSize
        {
            /// <summary>
            /// Picture extent width and height in EMUs, and the count of section property elements
            /// in the body.
            /// </summary>
            public long Cx;
            public long Cy;
            public int Sections;
            public static DocPictureSize Of(string path)
            {
                using (var document = Make.Open(path))
                {
                    var body = document.MainDocumentPart.Document.Body;
                    // Single fails the check if the file holds anything other than exactly one
                    // picture.
                    var extent = body.Descendants<DocumentFormat.OpenXml.Drawing.Wordprocessing.Extent>().Single();
                    var blip = body.Descendants<DocumentFormat.OpenXml.Drawing.Blip>().Single();
                    // The blip's relationship id must resolve to a part, so the image data is
                    // actually stored in the file.
                    Assert.NotNull(document.MainDocumentPart.GetPartById(blip.Embed.Value));
                    return new DocPictureSize { Cx = extent.Cx.Value, Cy = extent.Cy.Value, Sections = body.Descendants<W.SectionProperties>().Count() };
                }
            }
        }
    }
}
