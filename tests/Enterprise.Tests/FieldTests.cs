/*
 * Each test builds one field editor or row cell and hosts it in a real window through Make.Show,
 * so its child controls exist and are laid out. It then picks the inner label, table panel and
 * check box out by their designer names with Make.Find. Finally it flips EditView, TextValue or
 * the check box and checks what the editor shows. Disposing the form at the end of each using
 * block also disposes the hosted control.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Panda.Reporter.Doc;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>003's field editors, shown in a window.</summary>
    public class FieldTests
    {
        [Fact]
        public void TextEdit02_shows_its_name_and_box_in_edit_view_and_the_box_sets_the_data_type()
        {
            // Nothing is asserted until edit view is switched on, so the state built in the
            // constructor is not what the checks read.
            TextEdit02 field = new TextEdit02 { Name = "F009", NeedCheck = true };
            using (Form form = Make.Show(field))
            {
                LabelControl label = Make.Find<LabelControl>(field, "Label01");
                TableLayoutPanel box = Make.Find<TableLayoutPanel>(field, "tableLayoutPanel1");
                CheckEdit check = Make.Find<CheckEdit>(field, "ckFixed");

                field.EditView = true;
                Assert.True(label.Visible);
                // The label is expected to show the field's Name with one leading space, so F009
                // reads as " F009".
                Assert.Equal(" F009", label.Text);
                Assert.True(box.Visible);
                Assert.Equal("动态生成", check.Text);

                // A non-empty value marks the check box red and bold, and emptying the value puts
                // it back to black and regular. Setting the value and then clearing it shows that
                // the marking is undone, not only applied.
                field.TextValue = "值";
                Assert.Equal(Color.Red, check.ForeColor);
                Assert.True(check.Font.Bold);
                field.TextValue = "";
                Assert.Equal(Color.Black, check.ForeColor);
                Assert.False(check.Font.Bold);

                // The check box and DataType are expected to move together: ticked gives enumAuto
                // and cleared gives enumFixed.
                check.Checked = true;
                Assert.Equal(EnumRPDataType.enumAuto, field.DataType);
                check.Checked = false;
                Assert.Equal(EnumRPDataType.enumFixed, field.DataType);

                field.EditView = false;
                Assert.False(label.Visible);
                Assert.False(box.Visible);
            }
        }

        [Fact]
        public void TextEdit03_shows_its_tag_in_edit_view_and_marks_a_filled_field()
        {
            // TextEdit03 takes its label text from Tag rather than Name. The value is given before
            // the window exists, yet it must still mark the check box once edit view is on.
            TextEdit03 field = new TextEdit03 { Tag = "F001", TextValue = "示例工程" };
            using (Form form = Make.Show(field))
            {
                LabelControl label = Make.Find<LabelControl>(field, "Label01");
                CheckEdit check = Make.Find<CheckEdit>(field, "ckFixed");

                field.EditView = true;
                Assert.Equal(" F001", label.Text);
                Assert.True(label.Visible);
                // Unlike TextEdit02, this editor keeps its table panel hidden in edit view, and
                // its text box is a multi-line MemoEdit.
                Assert.False(Make.Find<TableLayoutPanel>(field, "tableLayoutPanel1").Visible);
                Assert.Equal(Color.Red, check.ForeColor);
                Assert.True(check.Font.Bold);
                Assert.True(Make.Find<MemoEdit>(field, "textEdit1").Multiline);
            }
        }

        [Fact]
        public void TextEdit01_and_the_row_cells_open()
        {
            using (Form form = Make.Show(new RowCell3()))
            {
                // Make.Find throws unless exactly one control under the form has this name. The
                // row cell's field is also expected to carry the same string as its tag.
                Assert.Equal("F113", ((ITextEditRP)Make.Find<TextEdit02>(form, "F113")).Tag);
            }
            using (Form form = Make.Show(new RowCell4()))
            using (Form edit = Make.Show(new TextEdit01 { Text = "文字" }))
            {
                // Two windows stay open together here. The TextEdit01 is the only control on its
                // form, so Controls[0] is it, and the Text given at construction is expected to
                // come back as EditValue.
                Assert.Equal("文字", ((TextEdit01)edit.Controls[0]).EditValue);
            }
        }
    }
}
