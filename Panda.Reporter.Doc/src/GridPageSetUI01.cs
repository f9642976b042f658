/*
 * Fills the report page for one CeQiItem: the constructor builds the designer layout and then
 * calls initUI, and setValue binds the grid to a freshly built table and writes header fields A32,
 * A53 and A41 before marking them for checking and loading config.
 */
using System;
using Panda.Reporter.Doc;
using System.Windows.Forms;
using System.Drawing;
using Panda.DatabaseOp;
using PD.Terminal.Project;
using PD.Terminal.Util;
namespace Panda.Reporter.Doc
{
    public partial class GridPageSetUI01 : GridPageSetUIBase
    {
        /// <summary>
        /// Starts as an empty table and is replaced by each initDTColumn call.
        /// </summary>
        private System.Data.DataTable mDataTable = new System.Data.DataTable();
        public GridPageSetUI01()
        {
            InitializeComponent();
            initUI();
        }
        /// <summary>
        /// Rebinds the grid, then makes every column the view holds after binding centered,
        /// read-only, unfocusable and hidden from the customization form.
        /// </summary>
        public void initDTColumn(CeQiItem ceqiItem)
        {
            mDataTable = ReportDataHelper.getReportDataTableForCeQi(ceqiItem,
                PD.Terminal.Project.OnlineUtilHelper.GroupItemKey, DBUtil.TB_tb_surveypoint);
            this.gridControl1.DataSource = mDataTable;
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].OptionsColumn.ShowInCustomizationForm = false;
                gridView1.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                gridView1.Columns[i].OptionsColumn.AllowFocus = false;

            }
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsBehavior.Editable = false;
            gridControl1.BackColor = Color.White;
            gridView1.OptionsSelection.InvertSelection = true;

        }
        /// <param name="ceqi"></param>
        /// <param name="projectItem"></param>
        /// <param name="groupItem"></param>
        public override void setValue(CeQiItem ceqi, ProjectItem projectItem, GroupItem groupItem)
        {
            try
            {
                base.setValue(ceqi, projectItem, groupItem);

                initDTColumn(ceqi);

                setEditValue("A32", ceqi.QiCap);

                setEditValueSplitA1("A53", PD.Terminal.Util.UtilBaseHelper.getDisplayTimeFromExDate(ceqi.TimeTag), '：');

                // When projectItem is null, A41 keeps its designer text but is still flagged
                // below.
                if (projectItem != null)
                    setEditValueSplitA1("A41", projectItem.GCMC, '：');

                setNeedChecked("A32", true);
                setNeedChecked("A53", true);
                setNeedChecked("A41", true);

                // Runs last, after values and check flags are in place.
                this.LoadConfig();
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, so a partly filled page stays as it is.
                LogUtil.WriteLog(ex, 1842, "");
            }
        }

        public override DevExpress.XtraEditors.XtraScrollableControl ScrollableControl
        {
            get
            {
                return xtraScrollableControl1;
            }
        }
    }
}
