/*
 * Describes an editable report text field with a name, an edited value and a text value, a border
 * style, a data kind and a flag for whether it needs checking. It also has a hook to apply text
 * styling and a write-only switch for the edit view.
 */
using System.Windows.Forms;

namespace Panda.Reporter.Doc
{
    public interface ITextEditRP
    {
        string CName
        {
            get;
        }

        void SetTextStyle();

        bool EditView
        {
            set;
        }

        object Tag
        {
            get;
            set;
        }
        object EditValue
        {
            get;
            set;
        }

        string TextValue
        {
            get;
            set;
        }

        BorderStyle BorderStyle
        {
            get;
            set;
        }

        EnumRPDataType DataType
        {
            get;
            set;
        }

        bool NeedCheck
        {
            get;
            set;
        }
    }
}
