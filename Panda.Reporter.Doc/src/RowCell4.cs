/*
 * User control with no child controls, sized in its designer code.
 */
using System.Windows.Forms;

namespace Panda.Reporter.Doc
{
    public partial class RowCell4 : DevExpress.XtraEditors.XtraUserControl
    {
        public RowCell4()
        {
            InitializeComponent();
        }
    }
}
