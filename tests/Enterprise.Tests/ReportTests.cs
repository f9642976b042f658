/*
 * Checks reports built from a template and its .config, end to end. Template writes both files,
 * the model is created from the template path, values are merged in, and the saved report is read
 * back as text. The second test drives ReportForm, which builds the same report from the page it
 * shows and reports success or failure through Status.
 */
using System;
using System.IO;
using System.Linq;
using Panda.DatabaseOp;
using Panda.Reporter.Doc;
using Panda.Reporter.Doc.Example;
using PD.Terminal.Project;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Reports made from a template and its .config ("name:tag" lines). The .config path is built with
    /// "\\": these run under MONO_IOMAP=all, as the README's test command sets it.
    /// </summary>
    public class ReportTests
    {
        private static string Template(string dir)
        {
            // The first paragraph splits F001 over three runs, and the table holds "日期：F003" in
            // one cell and "F003X" in the next.
            string template = Make.Docx(Path.Combine(dir, "template.docx"),
                Make.Para("工程：", "F0", "01"), Make.Table(new[] { "日期：F003", "F003X" }));
            // The .config mixes LF and CRLF line endings and starts with a comment line, so two
            // items are expected.
            File.WriteAllText(Path.Combine(dir, "template.config"), "// 封面\n工程名称:F001\r\n报告日期:F003\n");
            return template;
        }

        [Fact]
        public void ReportModelItemBase_fills_each_tag_of_its_config_in_the_saved_report()
        {
            string dir = Make.TempDir();
            ReportModelItemBase report = ReportModelItemBase.CreateReportModelItem(Template(dir));
            CollectionOfItemInfoWord values = new CollectionOfItemInfoWord();
            // One value is matched by tag (F001) and one by name (报告日期). Both must fill their
            // tags.
            values.AddItem(new IteminfoWord("F001", "示例工程"));
            values.AddItem(new IteminfoWord("报告日期", "2026年12月01日"));

            report.CollectionOfItemWordTagInfo.UpdateValue(values);
            string output = Path.Combine(dir, "out.docx");

            Assert.Equal(2, report.CollectionOfItemWordTagInfo.Count);
            Assert.True(report.SaveTo(output));
            // F001 is found although it is split across runs, while "F003X", which only starts
            // with a tag, is expected to stay as written.
            Assert.Equal(new[] { "工程：示例工程", "日期：2026年12月01日", "F003X" }, Make.Texts(output));
            // A template without its .config gives no item.
            Assert.Null(ReportModelItemBase.CreateReportModelItem(Make.Docx(Path.Combine(dir, "bare.docx"), Make.Para("F001"))));
        }

        [Fact]
        public void The_example_writes_the_shown_pages_values_into_the_report()
        {
            string dir = Make.TempDir();
            string output = Path.Combine(dir, "out.docx");
            DBUtil.DatabaseFile = Make.Database(new[] { "G1", "JC-01" });
            GroupItem group = new GroupItem { Key = Guid.NewGuid().ToString("N") };
            CeQiItem ceqi = new CeQiItem { QiCap = "第  3  次", TimeTag = "20261201093000" };
            using (ReportForm form = new ReportForm(Template(dir), output, ceqi, new ProjectItem { Key = "P1", GCMC = "示例工程" }, group))
            {
                form.Show();
                // Showing the form and selecting its first tab lets the hosted page fill its
                // fields before BuildReport collects them.
                form.Tabs.SelectedIndex = 0;

                Assert.True(form.BuildReport());
                Assert.Contains("已保存", form.Status);
                // Without the .config the second build fails. The first build's output must stay
                // on disk as it was, which the check after the block shows.
                File.Delete(Path.Combine(dir, "template.config"));
                Assert.False(form.BuildReport());
                Assert.Contains("未保存", form.Status);
            }
            // The date comes from the page's F003, which holds today's date, not from the period's
            // time tag.
            Assert.Equal(new[] { "工程：示例工程", "日期：" + Make.Today, "F003X" }, Make.Texts(output));
        }
    }
}
