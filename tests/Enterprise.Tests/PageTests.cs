/*
 * Each test drives a settings page the way a host does. setValue with a period, project and group
 * fills the fields. The edit toggle makes them editable and shows btnSaveB, and clicking it stores
 * the values under the group's key. A second page of the same type, given the same group, must
 * then load what was saved, which is how saving is checked. The grid pages read their points from
 * the SQLite file named in DBUtil.DatabaseFile, so those tests point it at a database of their own
 * first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Panda.DatabaseOp;
using Panda.Reporter.Doc;
using PD.Terminal.Project;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>003's settings pages, filled, edited, saved and loaded as a host does.</summary>
    public class PageTests
    {
        /// <summary>
        /// Shared inputs: the project's GCMC is expected in F001, and the period's QiCap and
        /// TimeTag feed the period fields.
        /// </summary>
        private static readonly ProjectItem Project = new ProjectItem { Key = "P1", GCMC = "示例工程" };
        private static readonly CeQiItem CeQi = new CeQiItem { QiCap = "第  3  次", TimeTag = "20261201093000" };

        private static GroupItem NewGroup()
        {
            // Saves are kept by group key, so a random key per test keeps one test's saved values
            // out of another's.
            return new GroupItem { Key = Guid.NewGuid().ToString("N") };
        }

        private static string Value(Control page, string name)
        {
            // Value and Field both assume exactly one control of that name exists and that it
            // implements ITextEditRP; otherwise Single or the cast throws.
            return ((ITextEditRP)page.Controls.Find(name, true).Single()).TextValue;
        }

        private static ITextEditRP Field(Control page, string name)
        {
            return (ITextEditRP)page.Controls.Find(name, true).Single();
        }

        /// <summary>The period's caption, its display date and the project's name, after their labels.</summary>
        private static void AssertPeriodFields(Control page)
        {
            // The caption is expected unchanged, TimeTag turned into a display date after its
            // label, and the project name placed after its label.
            Assert.Equal("第  3  次", Value(page, "A32"));
            Assert.Equal("测试日期：2026年12月01日", Value(page, "A53"));
            Assert.Equal("工程名称：示例工程", Value(page, "A41"));
        }

        [Fact]
        public void FrontPageSetUI_fills_edits_saves_and_loads_under_the_group()
        {
            GroupItem group = NewGroup();
            string saved;
            FrontPageSetUI page = new FrontPageSetUI();
            using (Make.Show(page))
            {
                // With a new group nothing is saved yet, so F001 comes from the project and F003
                // is today's date. Both are flagged NeedCheck.
                page.setValue(Project, group);
                Assert.Equal("示例工程", Value(page, "F001"));
                Assert.Equal(Make.Today, Value(page, "F003"));
                Assert.True(Field(page, "F001").NeedCheck);
                Assert.True(Field(page, "F003").NeedCheck);

                // Ticking the edit toggle is expected to show the save button, give fields a
                // single-line border and show each field's own label.
                Make.Find<CheckButton>(page, "btnEditC").Checked = true;
                SimpleButton save = Make.Find<SimpleButton>(page, "btnSaveB");
                Assert.True(save.Visible);
                Assert.Equal(BorderStyle.FixedSingle, Field(page, "F002").BorderStyle);
                Assert.True(Make.Find<LabelControl>((Control)Field(page, "F002"), "Label01").Visible);

                // The CRLF inside F001's value is checked after reload by the test for a newline.
                Field(page, "F001").TextValue = "示例工程\r\n二期";
                Field(page, "F002").TextValue = "月报：第一期";
                // A later field under F002's name neither stops the save nor takes F002's place.
                ((Control)Field(page, "F153")).Name = "F002";
                save.PerformClick();
                // The value is read back after saving, so the reload is compared with whatever
                // form the save gave it rather than with the typed text.
                saved = Value(page, "F001");
            }

            FrontPageSetUI next = new FrontPageSetUI();
            using (Make.Show(next))
            {
                // Same group, new page: the saved values are expected to replace the defaults.
                next.setValue(Project, group);
                Assert.Equal(saved, Value(next, "F001"));
                Assert.Contains("\n", Value(next, "F001"));
                Assert.Equal("月报：第一期", Value(next, "F002"));
            }

            // Without a project, the group's saved values still load.
            FrontPageSetUI noProject = new FrontPageSetUI();
            // This page is never shown, so it also checks that setValue loads saved values before
            // the controls have a window.
            noProject.setValue(null, group);
            Assert.Equal("月报：第一期", Value(noProject, "F002"));
        }

        [Fact]
        public void FrontPageSetUI01_edits_and_saves_through_the_base_page()
        {
            GroupItem group = NewGroup();
            FrontPageSetUI01 page = new FrontPageSetUI01();
            using (Make.Show(page))
            {
                // FrontPageSetUI01 also takes the period, and its caption label wraps QiCap in the
                // bracket pair.
                page.setValue(CeQi, Project, group);
                Assert.Equal("示例工程", Value(page, "F001"));
                Assert.Equal(Make.Today, Value(page, "F003"));
                Assert.Equal("【第  3  次】", page.lblCap.Text);

                // Here the edit toggle is the page's ckEdit field rather than a control found by
                // name. After the save, both the toggle and the save button are expected to reset.
                page.ckEdit.Checked = true;
                SimpleButton save = Make.Find<SimpleButton>(page, "btnSaveB");
                Assert.True(save.Visible);
                Assert.Equal(BorderStyle.FixedSingle, Field(page, "F002").BorderStyle);
                Field(page, "F002").TextValue = "新标题";
                save.PerformClick();
                Assert.False(page.ckEdit.Checked);
                Assert.False(save.Visible);
            }

            FrontPageSetUI01 next = new FrontPageSetUI01();
            using (Make.Show(next))
            {
                // The project is null, and the group's saved F002 must still come back.
                next.setValue(CeQi, null, group);
                Assert.Equal("新标题", Value(next, "F002"));
            }
        }

        [Fact]
        public void GridPageSetUI_lists_only_the_groups_points()
        {
            // The G2 row sits between the two G1 rows, so the group filter decides what the grid
            // shows, not the insertion order.
            DBUtil.DatabaseFile = Make.Database(new[] { "G1", "JC-01" }, new[] { "G2", "OTHER-01" }, new[] { "G1", "JC-02" });
            GridPageSetUI page = new GridPageSetUI();
            using (Make.Show(page))
            {
                // The first column holds the point names, and calling setValue again with another
                // group must replace the grid's rows, not add to them.
                page.setValue(CeQi, Project, new GroupItem { Key = "G1" });
                GridControl grid = Make.Find<GridControl>(page, "gridControl1");
                Assert.Equal(new[] { "JC-01", "JC-02" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                page.setValue(CeQi, Project, new GroupItem { Key = "G2" });
                Assert.Equal(new[] { "OTHER-01" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            }
        }

        [Fact]
        public void GridPageSetUI_fills_its_fields_saves_them_and_colours_the_focused_row()
        {
            GroupItem group = NewGroup();
            // Both points belong to the new group, so the grid is expected to show two rows.
            DBUtil.DatabaseFile = Make.Database(new[] { group.Key, "JC-01" }, new[] { group.Key, "JC-02" });
            GridPageSetUI page = new GridPageSetUI();
            using (Make.Show(page))
            {
                page.setValue(CeQi, Project, group);
                AssertPeriodFields(page);

                GridControl grid = Make.Find<GridControl>(page, "gridControl1");
                // The first column is the read-only point column with a centred header.
                Assert.Equal("点号", grid.Columns[0].HeaderText);
                Assert.True(grid.Columns[0].ReadOnly);
                Assert.Equal(DataGridViewContentAlignment.MiddleCenter, grid.Columns[0].HeaderCell.Style.Alignment);
                // Focusing row 1 and pumping messages lets the grid repaint before it is drawn
                // into the bitmap.
                grid.MainView.FocusedRowHandle = 1;
                Application.DoEvents();
                using (Bitmap picture = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(picture, new Rectangle(Point.Empty, grid.Size));
                    // A pixel 5 in from the top-left corner of column 1 is read in the focused row
                    // and in row 0. Only the focused row may be Honeydew.
                    Rectangle focused = grid.GetCellDisplayRectangle(1, 1, false);
                    Rectangle other = grid.GetCellDisplayRectangle(1, 0, false);
                    Assert.Equal(Color.Honeydew.ToArgb(), picture.GetPixel(focused.X + 5, focused.Y + 5).ToArgb());
                    Assert.NotEqual(Color.Honeydew.ToArgb(), picture.GetPixel(other.X + 5, other.Y + 5).ToArgb());
                }

                Make.Find<CheckButton>(page, "btnEditC").Checked = true;
                // A43 is set first and A21 is then renamed to A43, so two controls share the name
                // at save time. The reload must still give the typed weather text.
                Field(page, "A43").TextValue = "天气：雨";
                ((Control)Field(page, "A21")).Name = "A43";
                Make.Find<SimpleButton>(page, "btnSaveB").PerformClick();
            }

            GridPageSetUI next = new GridPageSetUI();
            using (Make.Show(next))
            {
                next.setValue(CeQi, null, group);
                Assert.Equal("天气：雨", Value(next, "A43"));
            }
        }

        [Fact]
        public void GridPageSetUI01_fills_its_fields_through_the_base_with_the_empty_point_table()
        {
            GroupItem group = NewGroup();
            // The group key is also put on OnlineUtilHelper before the page is built.
            OnlineUtilHelper.GroupItemKey = group.Key;
            GridPageSetUI01 page = new GridPageSetUI01();
            using (Make.Show(page))
            {
                page.setValue(CeQi, Project, group);
                AssertPeriodFields(page);
                GridControl grid = Make.Find<GridControl>(page, "gridControl1");
                // The grid is expected to have seven columns, the last a rate column, and no rows.
                Assert.Equal(7, grid.Columns.Count);
                Assert.Equal("变化速率/mm·d˜¹", grid.Columns[6].HeaderText);
                Assert.Equal(0, grid.Rows.Count);

                page.ckEdit.Checked = true;
                Field(page, "A43").TextValue = "天气：阴";
                ((Control)Field(page, "A21")).Name = "A43";
                Make.Find<SimpleButton>(page, "btnSaveB").PerformClick();
            }

            GridPageSetUI01 next = new GridPageSetUI01();
            using (Make.Show(next))
            {
                next.setValue(CeQi, null, group);
                Assert.Equal("天气：阴", Value(next, "A43"));
            }
        }

        [Fact]
        public void The_report_table_of_a_period_has_one_row_per_point()
        {
            DBUtil.DatabaseFile = Make.Database(new[] { "G7", "JC-01" }, new[] { "G7", "JC-02" }, new[] { "G8", "JC-09" });
            // Points are read for G7, with an empty second argument, from the point table. G8's
            // point must not reach the report table.
            CollectionOfPointItem points = new CollectionOfPointItem { Datas = PointUtil.getItemPointsByGroupKey("G7", "", DBUtil.TB_tb_surveypoint) };

            DataTable table = ReportDataHelper.getReportDataTableForCeQi(CeQi, points);

            // The report table is expected to keep one row per point, in order, under seven
            // columns.
            Assert.Equal(new[] { "JC-01", "JC-02" }, table.Rows.Cast<DataRow>().Select(r => r["f_pointname"]));
            Assert.Equal(7, table.Columns.Count);
        }
    }
}
