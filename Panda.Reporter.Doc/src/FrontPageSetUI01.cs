/*
 * Holds the editable cover page of a report. The designer part places text editors on a scrollable
 * panel: F001–F005 stacked singly, and six rows of three editors (left, centre and right aligned)
 * in table panels, with each editor's Tag equal to its name. setValue fills F001 and F003 by that
 * key from the project and the current time, marks them, then calls LoadConfig, and
 * ScrollableControl hands the panel to the base class.
 */
using DevExpress.XtraEditors;
using Panda.Spire.Doc;
using PD.Terminal.Project;
using PD.Terminal.Util;
using System;
using System.Windows.Forms;

namespace Panda.Reporter.Doc
{
    public partial class FrontPageSetUI01 : GridPageSetUIBase
    {
        #region Private Method

        /// <summary>
        /// These editors are declared here but created and positioned in InitializeComponent; F001
        /// and the scroll panel are declared in the designer part.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel6;
        private TextEdit02 F152;
        private TextEdit02 F151;
        private TextEdit02 F153;
        private TableLayoutPanel tableLayoutPanel2;
        private TextEdit02 F142;
        private TextEdit02 F141;
        private TextEdit02 F143;
        private TableLayoutPanel tableLayoutPanel5;
        private TextEdit02 F132;
        private TextEdit02 F131;
        private TextEdit02 F133;
        private TableLayoutPanel tableLayoutPanel3;
        private TextEdit02 F122;
        private TextEdit02 F121;
        private TextEdit02 F123;
        private TableLayoutPanel tableLayoutPanel4;
        private TextEdit02 F112;
        private TextEdit02 F111;
        private TextEdit02 F113;
        private TableLayoutPanel tableLayoutPanel1;
        private TextEdit02 F102;
        private TextEdit02 F101;
        private TextEdit02 F103;
        private TextEdit02 F005;
        private TextEdit02 F004;
        private TextEdit02 F003;
        private TextEdit02 F002;
        public FrontPageSetUI01()
        {
            // Every editor field is null until InitializeComponent runs, so it must come before
            // initUI.
            InitializeComponent();

            this.initUI();
        }
        #endregion

        #region Public Event

        #endregion

        #region Public Method

        /// <summary>
        /// Fills the cover from the project: F001 gets the project name (when there is a project) and
        /// F003 today's date, and both are marked as required. LoadConfig runs last, so saved
        /// settings override these defaults.
        /// </summary>
        public override void setValue(PD.Terminal.Project.CeQiItem ceqi, PD.Terminal.Project.ProjectItem projectItem, PD.Terminal.Project.GroupItem groupItem)
        {
            // The base call runs first, so the cover values set below come after whatever it does.
            base.setValue(ceqi, projectItem, groupItem);

            {
                #region 封皮

                #region 工程名称
                // With no project, F001 keeps its designer placeholder text.
                if (projectItem != null)
                    this.setEditValue("F001", projectItem.GCMC);
                #endregion

                #region 时间
                this.setEditValue("F003", PD.Terminal.Util.UtilBaseHelper.getDisplayTimeFromExDate(PD.Terminal.Util.SysRuntimeUtil.FormatTimeEx(DateTime.Now)));
                #endregion
                #endregion
            }


            //这里应该控制必须项默认选择状态
            {
                this.setNeedChecked("F001", true);
                this.setNeedChecked("F003", true);
            }

            LoadConfig();
        }

        public override XtraScrollableControl ScrollableControl
        {
            get
            {
                // All cover editors live inside this panel.
                return this.xtraScrollableControl1;
            }
        }



        #endregion
    }

}
