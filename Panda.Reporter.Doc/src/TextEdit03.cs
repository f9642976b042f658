/*
 * Wraps a borderless multi-line editor in a user control whose edit view shows a caption label and
 * an optional checkbox panel. The checkbox state mirrors a private data-type field. The designer
 * wires ckFixed_CheckedChanged, so assigning DataType changes the box and the handler then
 * rewrites the field from it. Unlike TextEdit02, the label shows the editor's Tag rather than the
 * control's Name. The checkbox styling is refreshed only when EditView is assigned, not as the
 * text changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Panda.Reporter.Doc
{
    public partial class TextEdit03 : DevExpress.XtraEditors.XtraUserControl,ITextEditRP
    {
       private EnumRPDataType mEnumRpDataType = EnumRPDataType.enumFixed;
        public TextEdit03()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only when EditView is set to true, so set it first for the checkbox panel to
        /// appear.
        /// </summary>
        private bool mNeedCheck = false;

        /// <summary>
        /// Replaces the editor font and alignment set in the designer with this control's
        /// Appearance values.
        /// </summary>
        public void SetTextStyle()
        {
            textEdit1.Properties.Appearance.Font = this.Appearance.Font;
            textEdit1.Properties.Appearance.TextOptions.HAlignment = this.Appearance.HAlignment;
        }
        
        
        /// <summary>
        /// When true, a null Tag gives an empty label and any other Tag gives a space plus its text
        /// (Tag "Name" gives " Name"), and the checkbox panel appears only if NeedCheck is set.
        /// False clears and hides the label and hides the panel.
        /// </summary>
        public bool EditView
        {
            set
            {
                if(value==true)
                {
                    Label01.Text = textEdit1.Tag == null ? "" : " " + textEdit1.Tag.ToString();
                    Label01.Visible = true;

                    if (mNeedCheck)
                        tableLayoutPanel1.Visible = true;
                }else
                {
                    Label01.Text = "";
                    Label01.Visible = false;
                    tableLayoutPanel1.Visible = false;
                }
                // Text of only whitespace counts as blank and gives a black regular caption; any
                // other text gives a red bold one.
                if (textEdit1.Text.Trim().Length <= 0)
                {
                    ckFixed.ForeColor = Color.Black;
                    // A new font only when the style changes, not on every call.
                    if (ckFixed.Font.Bold)
                        ckFixed.Font = new Font(ckFixed.Font.FontFamily, ckFixed.Font.Size, FontStyle.Regular);
                }
                else
                {
                    ckFixed.ForeColor = Color.Red;
                    if (!ckFixed.Font.Bold)
                        ckFixed.Font =new Font(ckFixed.Font.FontFamily, ckFixed.Font.Size, FontStyle.Bold);
                }

            }
        }

        /// <summary>
        /// Hides Control.Tag; because EditView reads textEdit1.Tag, a new value here changes the
        /// label text on the next EditView assignment.
        /// </summary>
        public object Tag
        {
            set
            {
                textEdit1.Tag = value;
            }
            get
            {
                return textEdit1.Tag;
            }
        }

        public object EditValue
        {
            get
            {
                return textEdit1.EditValue;
            }

            set
            {
                textEdit1.EditValue = value;
            }
        }

        public string  CName
        {
            get
            {
                return this.Name;
            }
        }

        /// <summary>
        /// Changing the box raises CheckedChanged, which sets the field again from the box; a value
        /// other than enumAuto stays as given only if the box was already unchecked, otherwise it
        /// becomes enumFixed.
        /// </summary>
        public EnumRPDataType DataType
        {
            get
            {
                return mEnumRpDataType;
            }
            set
            {
                mEnumRpDataType = value;
                if (mEnumRpDataType == EnumRPDataType.enumAuto)
                    ckFixed.Checked = true;
                else
                    ckFixed.Checked = false;
            }
        }

        public string TextValue
        {
            get { return this.textEdit1.Text; }
            set
            {
               
                    this.textEdit1.Text = value;
                
            }
        }

     

        public bool NeedCheck
        {
            set { mNeedCheck = value; }
            get { return mNeedCheck; }
        }

        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ckFixed_CheckedChanged(object sender,EventArgs e)
        {
            if (ckFixed.Checked)
            {
                mEnumRpDataType = EnumRPDataType.enumAuto;
            }
            else
            {
                mEnumRpDataType = EnumRPDataType.enumFixed;
            }
        }


        /// <summary>
        /// Explicit interface member bound to the user control's border, not the editor's, which
        /// the designer sets to none.
        /// </summary>
        BorderStyle ITextEditRP.BorderStyle
        {
            get
            {
                return base.BorderStyle;
            }
            set
            {
                base.BorderStyle = value;
            }
        }
    }
}
