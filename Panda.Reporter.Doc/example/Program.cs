using System;
using System.Drawing;
using System.Windows.Forms;
using Panda.DatabaseOp;
using PD.Terminal.Project;

namespace Panda.Reporter.Doc.Example
{
    /// <summary>
    /// Does the host program's part for the report settings pages: builds the project, the group and
    /// the survey period from the command line and shows the pages.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 7)
            {
                Console.Error.WriteLine("usage: Panda.Reporter.Doc.Example.exe TEMPLATE.docx OUTPUT.docx DATABASE.db PROJECT-NAME GROUP-KEY PERIOD-CAPTION PERIOD-TIME(yyyyMMddHHmmss)");
                return 2;
            }
            DBUtil.DatabaseFile = args[2];
            ProjectItem project = new ProjectItem { Key = args[3], GCMC = args[3] };
            GroupItem group = new GroupItem { Key = args[4] };
            OnlineUtilHelper.GroupItemKey = group.Key;
            CeQiItem ceqi = new CeQiItem { QiCap = args[5], TimeTag = args[6] };
            // The template's .config is found beside its full path.
            Application.Run(new ReportForm(System.IO.Path.GetFullPath(args[0]), args[1], ceqi, project, group));
            return 0;
        }
    }

    /// <summary>
    /// The four settings pages in tabs, each filled by its setValue, and a button that writes the
    /// shown page's values into the report.
    /// </summary>
    public class ReportForm : Form
    {
        private readonly string mTemplate;
        private readonly string mOutput;
        private readonly TabControl mTabs = new TabControl();
        private readonly Label mStatus = new Label();

        public ReportForm(string template, string output, CeQiItem ceqi, ProjectItem project, GroupItem group)
        {
            mTemplate = template;
            mOutput = output;
            Text = "报表设置";
            Size = new Size(1000, 800);

            FrontPageSetUI front = new FrontPageSetUI();
            front.setValue(project, group);
            FrontPageSetUI01 front01 = new FrontPageSetUI01();
            front01.setValue(ceqi, project, group);
            GridPageSetUI grid = new GridPageSetUI();
            grid.setValue(ceqi, project, group);
            GridPageSetUI01 grid01 = new GridPageSetUI01();
            grid01.setValue(ceqi, project, group);
            AddPage("FrontPageSetUI", front);
            AddPage("FrontPageSetUI01", front01);
            AddPage("GridPageSetUI", grid);
            AddPage("GridPageSetUI01", grid01);
            mTabs.Dock = DockStyle.Fill;

            Button build = new Button { Text = "生成报表", Dock = DockStyle.Left, Width = 120 };
            build.Click += delegate { BuildReport(); };
            mStatus.Dock = DockStyle.Fill;
            mStatus.TextAlign = ContentAlignment.MiddleLeft;
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            bottom.Controls.Add(mStatus);
            bottom.Controls.Add(build);
            Controls.Add(mTabs);
            Controls.Add(bottom);
        }

        public TabControl Tabs { get { return mTabs; } }

        public string Status { get { return mStatus.Text; } }

        private void AddPage(string name, Control page)
        {
            TabPage tab = new TabPage(name);
            page.Dock = DockStyle.Fill;
            tab.Controls.Add(page);
            mTabs.TabPages.Add(tab);
        }

        /// <summary>
        /// Fills the template's tags with the shown page's values and saves the report.
        /// </summary>
        public bool BuildReport()
        {
            IReportParaSet page = (IReportParaSet)mTabs.SelectedTab.Controls[0];
            ReportModelItemBase report = ReportModelItemBase.CreateReportModelItem(mTemplate);
            if (report != null)
                report.CollectionOfItemWordTagInfo.UpdateValue(page.GetCollectionOfItemWordTagInfo());
            bool saved = report != null && report.SaveTo(mOutput);
            mStatus.Text = saved ? "报表已保存：" + mOutput : "报表未保存（见 Panda.log）";
            return saved;
        }
    }
}
