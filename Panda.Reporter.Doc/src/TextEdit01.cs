/*
 * A DevExpress text editor subclass that, on construction, builds a repository item and gives the
 * control a default size of 100 by 21 pixels.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Panda.Reporter.Doc
{
    /// <summary>
    /// Text editor control; the constructor applies its size and repository item.
    /// </summary>
    public class TextEdit01 : DevExpress.XtraEditors.TextEdit
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit fProperties;

        public TextEdit01()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Layout is suspended while the size is set, and ResumeLayout(false) then skips an
        /// immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.fProperties = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // fProperties
            // 
            this.fProperties.Name = "fProperties";
            // 
            // TextEdit01
            //
            this.Size = new System.Drawing.Size(100, 21);
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
