/*
 * User control whose designer code lays out one row of two text editors.
 */
using System.Windows.Forms;

namespace Panda.Reporter.Doc
{
    public partial class RowCell3 : DevExpress.XtraEditors.XtraUserControl
    {
        public RowCell3()
        {
            InitializeComponent();
        }
    }
}
