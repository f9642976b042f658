/*
 * Small rule checks on the report and page classes, mostly without showing a window. They cover
 * case-insensitive tag lookup in the word-item collection and which page values survive SaveConfig
 * and a reload through setValue. They also cover how F001's check box keeps it out of the saved
 * settings, how setImage counts pictures inside tables, and what each page hands on for a report.
 * The last one checks that building TextEdit01 sets its fProperties field.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Panda.Reporter.Doc;
using Panda.Spire.Doc;
using PD.Terminal.Project;
using Xunit;
using A = DocumentFormat.OpenXml.Drawing;

namespace Enterprise.Tests
{
    /// <summary>
    /// The rules the jobs rest on: tag lookup, what the pages save and hand on, picture counting and
    /// the editors' designer settings.
    /// </summary>
    public class RuleTests
    {
        private static readonly ProjectItem Project = new ProjectItem { Key = "P1", GCMC = "示例工程" };
        private static readonly CeQiItem CeQi = new CeQiItem { QiCap = "第  3  次", TimeTag = "20261201093000" };

        [Fact]
        public void A_word_item_is_found_by_a_tag_with_capitals()
        {
            CollectionOfWordItem items = new CollectionOfWordItem();
            // The item is added with a name, a tag and an empty value. The value collection
            // carries the same tag, and the lookup in capitals must find the merged value.
            items.AddItem("标题", "{Title}", "");
            CollectionOfWordItem values = new CollectionOfWordItem();
            values.AddItem("{Title}", "月报");

            items.UpdateValue(values);

            Assert.Equal("月报", items["{TITLE}"].Value);
        }

        [Fact]
        public void FrontPageSetUI_keeps_fixed_fields_and_not_the_generated_date()
        {
            GroupItem group = new GroupItem { Key = Guid.NewGuid().ToString("N") };
            FrontPageSetUI page = new FrontPageSetUI();
            page.setValue(Project, group);
            ITextEditRP title = (ITextEditRP)page.Controls.Find("F002", true).Single();
            // F002 is marked fixed so its typed text must survive the reload. F003 is given an old
            // date that must come back as today's date, because the date is generated.
            title.DataType = EnumRPDataType.enumFixed;
            title.TextValue = "固定标题";
            ((ITextEditRP)page.Controls.Find("F003", true).Single()).TextValue = "2015年05月07日";
            page.SaveConfig();

            FrontPageSetUI next = new FrontPageSetUI();
            next.setValue(Project, group);

            Assert.Equal("固定标题", ((ITextEditRP)next.Controls.Find("F002", true).Single()).TextValue);
            Assert.Equal(Make.Today, ((ITextEditRP)next.Controls.Find("F003", true).Single()).TextValue);
        }

        [Fact]
        public void FrontPageSetUI_keeps_a_project_name_that_holds_the_split_char()
        {
            // The project name holds the full-width colon the pages put between label and value.
            // Saving and reloading twice checks that the name is not cut at that colon on either
            // round.
            ProjectItem project = new ProjectItem { Key = "P2", GCMC = "一期：主楼" };
            GroupItem group = new GroupItem { Key = Guid.NewGuid().ToString("N") };
            for (int round = 0; round < 2; round++)
            {
                FrontPageSetUI page = new FrontPageSetUI();
                page.setValue(project, group);
                Assert.Equal("一期：主楼", ((ITextEditRP)page.Controls.Find("F001", true).Single()).TextValue);
                page.SaveConfig();
            }
        }

        [Fact]
        public void Ticking_F001s_box_keeps_it_out_of_what_FrontPageSetUI_saves()
        {
            GroupItem group = new GroupItem { Key = Guid.NewGuid().ToString("N") };
            FrontPageSetUI page = new FrontPageSetUI();
            page.setValue(Project, group);
            Control field = page.Controls.Find("F001", true).Single();
            ((DevExpress.XtraEditors.CheckEdit)field.Controls.Find("ckFixed", true).Single()).Checked = true;
            page.SaveConfig();

            // Reads the saved settings straight from the store by group key, bypassing the page.
            System.Collections.Hashtable saved = PD.Terminal.Util.UtilConfigHelper.getConfigItemAsHash(group.Key);
            Assert.False(saved.ContainsKey("F001"));
            Assert.True(saved.ContainsKey("F002"));
        }

        [Fact]
        public void setImage_counts_on_into_the_pictures_of_tables()
        {
            string dir = Make.TempDir();
            DocumentOfSpireDoc maker = new DocumentOfSpireDoc();
            // The file has one paragraph and a one-row table with two empty cells. Pictures go
            // into the paragraph and both cells, in that order, so picture index 2 is the one in
            // the second cell.
            Assert.True(maker.LoadDoc(Make.Docx(Path.Combine(dir, "t.docx"), Make.Para("图"), Make.Table(new[] { "", "" }))));
            Image image = new Bitmap(8, 8);
            maker.getSection(0).Paragraphs[0].AppendPicture(image);
            maker.getTable(0).Rows[0].Cells[0].Paragraphs[0].AppendPicture(image);
            maker.getTable(0).Rows[0].Cells[1].Paragraphs[0].AppendPicture(image);
            string before = Blips(maker, dir, "before.docx");

            // Only the third picture's relationship id may change, and the first two must keep
            // theirs, which shows the count runs on into tables.
            maker.setImage(2, new Bitmap(4, 4));

            string after = Blips(maker, dir, "after.docx");
            Assert.Equal(before.Split(',').Take(2), after.Split(',').Take(2));
            Assert.NotEqual(before.Split(',')[2], after.Split(',')[2]);
        }

        /// <summary>
        /// Saves the document and lists each picture's embed relationship id in body order,
        /// separated by commas.
        /// </summary>
        private static string Blips(DocumentOfSpireDoc document, string dir, string name)
        {
            string path = Path.Combine(dir, name);
            document.SaveFile(path);
            using (var saved = Make.Open(path))
            {
                return string.Join(",", saved.MainDocumentPart.Document.Body.Descendants<A.Blip>().Select(b => b.Embed.Value));
            }
        }

        [Fact]
        public void Pages_hand_on_their_fields_tags_and_values()
        {
            GroupItem group = new GroupItem { Key = Guid.NewGuid().ToString("N") };
            FrontPageSetUI front = new FrontPageSetUI();
            front.setValue(Project, group);
            FrontPageSetUI01 front01 = new FrontPageSetUI01();
            front01.setValue(CeQi, Project, group);
            GridPageSetUI grid = new GridPageSetUI();
            // The grid page gets no group, yet it must still hand on its F012 value.
            grid.setValue(CeQi, Project, null);

            foreach (IReportParaSet page in new IReportParaSet[] { front, front01 })
            {
                CollectionOfItemInfoWord values = page.GetCollectionOfItemWordTagInfo();
                Assert.Equal("示例工程", values["F001"].Value);
                Assert.Equal(Make.Today, values["F003"].Value);
            }
            Assert.Equal("周边建筑物监测报表", grid.GetCollectionOfItemWordTagInfo()["F012"].Value);
            // Tag lookup ignores case, so "f003" finds F003. On the grid page a tag can map to a
            // control with another name, F012 to A12.
            Assert.Same(front.Controls.Find("F003", true).Single(), front.GetControlByTagStr("f003"));
            Assert.Same(front01.Controls.Find("F112", true).Single(), front01.GetControlByTagStr("F112"));
            Assert.Same(grid.Controls.Find("A12", true).Single(), grid.GetControlByTagStr("F012"));
        }

        [Fact]
        public void TextEdit01_applies_its_designer_settings()
        {
            TextEdit01 edit = new TextEdit01();
            // Reflection reads the private fProperties field, and a null here would mean the
            // designer settings were not applied in the constructor.
            Assert.NotNull(typeof(TextEdit01).GetField("fProperties", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit));
        }
    }
}
