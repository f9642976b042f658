/*
 * Wraps a single text editor in a user control that switches between a plain view and an edit view
 * with a caption label and an optional checkbox panel. The checkbox and the private data-type
 * field mirror each other: DataType sets the box, and ckFixed_CheckedChanged maps the box back to
 * enumAuto or enumFixed. Tag, TextValue and EditValue pass through to the inner editor. The
 * checkbox caption turns red and bold whenever the editor holds non-blank text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Panda.Reporter.Doc
{
    public partial class TextEdit02 : DevExpress.XtraEditors.XtraUserControl,ITextEditRP
    {
       /// <summary>
       /// Starts as enumFixed, which matches an unchecked box, and only DataType and
       /// ckFixed_CheckedChanged change it.
       /// </summary>
       private EnumRPDataType mEnumRpDataType = EnumRPDataType.enumFixed;
        public TextEdit02()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Read only when EditView is set to true, so set NeedCheck first; a later change has no
        /// effect until EditView is assigned again.
        /// </summary>
        private bool mNeedCheck = false;

        /// <summary>
        /// Copies this control's font and horizontal alignment onto the inner editor; call it again
        /// after changing Appearance, since nothing here copies them automatically.
        /// </summary>
        public void SetTextStyle()
        {
            TextEditObj.Properties.Appearance.Font = this.Appearance.Font;
            TextEditObj.Properties.Appearance.TextOptions.HAlignment = this.Appearance.HAlignment;
        }
        
        /// <summary>
        /// Write-only. True shows the label as the control's Name after a space (a control named A
        /// gives " A") and shows the checkbox panel only if NeedCheck is set; false clears and
        /// hides the label and hides the panel.
        /// </summary>
        public bool EditView
        {
            set
            {
                if(value==true)
                {
                    Label01.Text =" "+ this.Name;
                    Label01.Visible = true;

                    if (mNeedCheck)
                        tableLayoutPanel1.Visible = true;
                }else
                {
                    Label01.Text = "";
                    Label01.Visible = false;
                    tableLayoutPanel1.Visible = false;
                }
                // Trim makes text of only spaces count as blank, so "  " gives a black regular
                // caption and "x" gives a red bold one.
                if (TextEditObj.Text.Trim().Length <= 0)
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
        /// Hides the inherited Control.Tag and forwards to the inner editor, so code that holds
        /// this object as a plain Control reads and writes a different Tag.
        /// </summary>
        public object Tag
        {
            set
            {
                TextEditObj.Tag = value;
            }
            get
            {
                return TextEditObj.Tag;
            }
        }

        public string TextValue
        {
            get
            {
                return TextEditObj.Text;
            }
            set
            {
                TextEditObj.Text = value;
            }
        }

        public object EditValue
        {
            get
            {
                return TextEditObj.EditValue;
            }

            set
            {
                TextEditObj.EditValue = value;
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
        /// Setting enumAuto checks the box and any other value unchecks it.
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

        /// <summary>
        /// Applies the same blank or non-blank caption styling as the end of EditView, based on the
        /// editor's current text.
        /// </summary>
        private void TextEditObj_EditValueChanged(object sender, EventArgs e)
        {
            if (TextEditObj.Text.Trim().Length <= 0)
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
                    ckFixed.Font = new Font(ckFixed.Font.FontFamily, ckFixed.Font.Size, FontStyle.Bold);
            }

        }

        public bool NeedCheck
        {
            set { mNeedCheck = value; }
            get { return mNeedCheck; }
        }

        /// <summary>
        /// Checked means enumAuto and unchecked means enumFixed, so any other value set through
        /// DataType is replaced whenever the box state changes.
        /// </summary>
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
        /// Explicit interface member that reads and writes the user control's own border, not the
        /// inner editor's.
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
