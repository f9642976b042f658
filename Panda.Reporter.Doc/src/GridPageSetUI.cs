/*
 * Shows a report page as a user control: rows of three text fields in table panels sit around a
 * grid that lists the survey points of one group. The constructor runs InitializeComponent first,
 * because the styling, the lookup table and the grid columns all walk the controls it creates.
 * setValue does four things in order: it picks a configuration key, fills the grid with point
 * names, writes measured values into a few fields, and then overlays saved texts through
 * LoadConfig. The edit toggle makes every field editable and bordered and shows the save button.
 * SaveConfig writes the field texts back under the same key. Writes by code (setValue,
 * setValueSplitA1, setNeedChecked, LoadConfig) only reach fields that are in mHashControl.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Panda.DatabaseOp;
using PD.Terminal.Project;
using PD.Terminal.Util;
namespace Panda.Reporter.Doc
{
    public partial class GridPageSetUI : DevExpress.XtraEditors.XtraUserControl, IReportParaSet
    {
        #region 变量
        CeQiItem mCeQiItem = null;
        ProjectItem mProjectItem = null;
        GroupItem mGroupItem = null;

        /// <summary>
        /// Columns are defined by initDTColumn; in this file only f_pointname is filled, one row
        /// per point of the group.
        /// </summary>
        DataTable mDataTable = new DataTable();
        /// <summary>
        /// Maps each field's CName to its ITextEditRP. It is built once in the constructor, so it
        /// holds only the fields that existed at that time.
        /// </summary>
        Hashtable mHashControl = new Hashtable();
        /// <summary>
        /// Key under which field texts are loaded and saved. setValue sets it from the group key,
        /// else the project key, else a fixed literal.
        /// </summary>
        string mConfigTag = "";
        #endregion
        #region 初始化
        public GridPageSetUI()
        {
            InitializeComponent();
            setTextEditStyle();
            initHash();
            initDTColumn();
        }
        public void setValue(CeQiItem ceqi, ProjectItem projectItem, GroupItem groupItem)
        {
            // Example: with no group but a project, the project key is used. With neither, every
            // such page shares the same literal key and therefore one saved configuration.
            if (groupItem != null)
                mConfigTag = groupItem.Key;
            else
                if (projectItem != null)
                    mConfigTag = projectItem.Key;
                else
                    mConfigTag = "mconfigtag";


            // The rows of an earlier call are cleared first, so only this group's points are listed.
            mDataTable.Rows.Clear();
            if (groupItem != null)
            {
                // Each point of the group read from the survey point table becomes one grid row,
                // with only its name set.
                List<IPointItem> points = PointUtil.getItemPointsByGroupKey(groupItem.Key,"",DBUtil.TB_tb_surveypoint);
                foreach (IPointItem point in points)
                {
                    DataRow dataRow = mDataTable.NewRow();
                    dataRow["f_pointname"] = point.Name;
                    mDataTable.Rows.Add(dataRow);
                }
            }

            mGroupItem = groupItem;
            mCeQiItem = ceqi;
            mProjectItem = projectItem;
            // ceqi is dereferenced without a null check; it must be non-null even though groupItem
            // and projectItem may be null.
            setValue("A32", ceqi.QiCap);
            //融合时间
            setValueSplitA1("A53", UtilBaseHelper.getDisplayTimeFromExDate(ceqi.TimeTag),'：');          
            // Keeps the "工程名称" label in A41 and replaces only the text after the full-width colon
            // with the project name.
            if (projectItem != null)
                setValueSplitA1("A41", projectItem.GCMC);
            // Marks the three fields just filled from the measurement and project data.
            setNeedChecked("A32", true);
            setNeedChecked("A53", true);
            setNeedChecked("A41", true);
            // Runs last, so a saved text for a field replaces the value written above.
            LoadConfig();
        }

        public void initDTColumn()
        {  
            if (mDataTable == null)
                mDataTable = new DataTable();
            // Clears rows before columns; the table is rebuilt from scratch on each call.
            mDataTable.Rows.Clear();
            mDataTable.Columns.Clear();
            mDataTable.Columns.Add(DBUtil.createDataColumn("f_pointname", "点号", Type.GetType("System.String")));
            mDataTable.Columns.Add(DBUtil.createDataColumn("f_firvalue", "初始高程/m", Type.GetType("System.Double")));
            mDataTable.Columns.Add(DBUtil.createDataColumn("f_curvalue", "本次高程/m", Type.GetType("System.Double")));
            mDataTable.Columns.Add(DBUtil.createDataColumn("f_prevalue", "上次高程/m", Type.GetType("System.Double")));
            mDataTable.Columns.Add(DBUtil.createDataColumn("f_prechange", "本次变化量/m", Type.GetType("System.Double")));
            mDataTable.Columns.Add(DBUtil.createDataColumn("f_changesum", "累计变化量/m", Type.GetType("System.Double")));
            mDataTable.Columns.Add(DBUtil.createDataColumn("f_changerate", "变化速率/mm·d˜¹", Type.GetType("System.Double")));
            // Binding the table lets the grid create one column per table column. The loop below
            // relies on this and makes every column centred, read-only and unfocusable.
            gridControl1.DataSource = mDataTable;
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].OptionsColumn.ShowInCustomizationForm = false;
                gridView1.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                gridView1.Columns[i].OptionsColumn.AllowFocus = false;
            }
            gridView1.OptionsSelection.InvertSelection = true ;
        }
        private void initHash()
        {
            foreach (ITextEditRP item in getTextEdits())
            {
                // When two fields share a CName, the first one found by getTextEdits is kept.
                if (!mHashControl.Contains(item.CName))
                {
                    mHashControl.Add(item.CName, item);
                }
            }
        }
        /// <summary>
        /// 指定值需要符合特定格式，在指定的字符后单独设定值 A1：XX
        /// </summary>
        /// <param name="code"></param>
        /// <param name="value"></param>
        /// <param name="splitchar"></param>
        public void setValueSplitA1(string code, string value, char splitchar = '：')
        {
            // A code with no matching field is ignored.
            if (mHashControl.Contains(code))
            {
                ITextEditRP editRP = mHashControl[code] as ITextEditRP;
                try
                {
                    if (editRP.EditValue == null)
                    {
                        editRP.EditValue = value;
                    }
                    else
                    {
                        // Example: the field holds "工程名称：旧" and the value is "新", which gives
                        // "工程名称：新". If the field has no colon, or the value itself contains one,
                        // the whole text is replaced. Only the part before the first colon is kept
                        // as the label.
                        if (editRP.EditValue.ToString().Contains(splitchar.ToString()) && !value.Contains(splitchar.ToString()))
                        {
                            string[] valStrs = editRP.EditValue.ToString().Split(splitchar);
                            editRP.EditValue = valStrs[0] + splitchar.ToString() + value;
                        }
                        else
                        {
                            editRP.EditValue = value;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // If anything above throws, for example when the value is null, the error is
                    // logged and the value is assigned as is.
                    LogUtil.WriteLog(ex, 1839, "");
                    editRP.EditValue = value;
                }
            }
        }
        /// <summary>
        /// A code with no matching field is ignored; the same holds for setValue below.
        /// </summary>
        public void setNeedChecked(string code,bool cked )
        {
            if (mHashControl.Contains(code))
            {
                ITextEditRP editRP = mHashControl[code] as ITextEditRP;
                editRP.NeedCheck = cked   ;
            }
        }
        public void setValue(string code, string value)
        {
            if (mHashControl.Contains(code))
            {
                ITextEditRP editRP = mHashControl[code] as ITextEditRP;
                editRP.EditValue = value;
            }
        }
        #endregion

        #region 接口IReportParaSet

        /// <summary>
        /// The page's fields are searched, also those inside table panels, and the tag match
        /// ignores case.
        /// </summary>
        public Control GetControlByTagStr(string tagStr)
        {
            // The first match in getTextEdits order is returned, and fields with blank tags are
            // skipped. A null tagStr throws at ToLower, because a non-blank tag is compared first.
            foreach (ITextEditRP ctrl in getTextEdits())
            {
                if (ctrl == null)
                    continue;
                if (ctrl.Tag == null)
                    continue;
                if (ctrl.Tag.ToString().Trim().Length<=0)
                    continue;
                if (ctrl.Tag.ToString().ToLower() == tagStr.ToLower())
                    return ctrl as Control;
            }
            return null;
        }

        /// <summary>
        /// Several fields share a Tag such as F112 across rows, so the result can hold repeated
        /// tags in field order.
        /// </summary>
        public CollectionOfItemInfoWord GetCollectionOfItemWordTagInfo()
        {
            CollectionOfItemInfoWord result = new CollectionOfItemInfoWord();
            foreach (ITextEditRP ctrl in getTextEdits())
            {
                if (ctrl == null)
                    continue;
                if (ctrl.Tag == null)
                    continue;
                if (ctrl.Tag.ToString().Trim().Length <= 0)
                    continue;
                // Stores the field's TextValue paired with its tag.
                result.AddItem(new IteminfoWord(ctrl.Tag.ToString(), ctrl.TextValue));
            }
            return result;
        }
        /// <summary>
        /// 获取容器xtraScrollableControl1下的可编辑的文本框
        /// </summary>
        /// <returns></returns>
        private List<ITextEditRP> getTextEdits()
        {
            // Searches only one level deep. Direct children come first, then the children of each
            // TableLayoutPanel in Controls order. The grid and any deeper nesting are not
            // searched.
            List<ITextEditRP> list = new List<ITextEditRP>();
            try
            {
                //记录嵌套容器
                List<TableLayoutPanel> listPanel = new List<TableLayoutPanel>();
                for (int i = 0; i < xtraScrollableControl1.Controls.Count; i++)
                {
                    if (xtraScrollableControl1.Controls[i] is ITextEditRP)
                    {
                        list.Add(xtraScrollableControl1.Controls[i] as ITextEditRP);
                    }
                    else if (xtraScrollableControl1.Controls[i] is TableLayoutPanel)
                    {
                        listPanel.Add(xtraScrollableControl1.Controls[i] as TableLayoutPanel);
                    }
                }
                for (int i = 0; i < listPanel.Count; i++)
                {
                    for (int j = 0; j < listPanel[i].Controls.Count; j++)
                    {
                        if (listPanel[i].Controls[j] is ITextEditRP)
                        {
                            list.Add(listPanel[i].Controls[j] as ITextEditRP);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
              
                // On failure the error is logged and the fields collected so far are returned.
                LogUtil.WriteLog(ex, 1840, "");
            }
            return list; 
        }
        /// <summary>
        /// 初始化文本框的风格
        /// </summary>
        public void setTextEditStyle()
        {
            // Called from the constructor, so fields added later keep their default style.
            foreach (ITextEditRP item in getTextEdits())
            {
                item.SetTextStyle();
            }
        }
        #endregion
        #region 编辑
        public void EditBtnClick()
        {
            foreach (ITextEditRP item in getTextEdits())
            {
                // Every field follows the toggle: editable with a single border while checked,
                // borderless otherwise.
                item.EditView = btnEditC.Checked;
                if (btnEditC.Checked)
                {
                    item.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    item.BorderStyle = BorderStyle.None;
                }
            }
        }

        private void btnShowToop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditBtnClick();
        }
        #endregion

        #region 配置处理
        /// <summary>
        /// 获取当前对应文本框的键值对
        /// </summary>
        /// <returns></returns>
        public Hashtable getTextEditValue()
        {
            //列表存储键值对
            Hashtable values = new Hashtable();
            //获取所有非表格文本框
            foreach (ITextEditRP item in getTextEdits())
            {
                // Only fields typed enumFixed or enumUnkown are saved. Example: an enumFixed field
                // makes the left side false and is kept; any other type except enumUnkown is
                // skipped.
                if ((item == null || item.DataType != EnumRPDataType.enumFixed) && item.DataType != EnumRPDataType.enumUnkown)
                    continue;
                // Of text edits that share a CName only the first is saved, as initHash keeps only
                // the first.
                if (!values.Contains(item.CName))
                    values.Add(item.CName, item.TextValue);
            }
            return values;
        }
        /// <summary>
        /// 加载配置
        /// </summary>
        public void LoadConfig()
        {
            try
            {
                //加载配置项目
                Hashtable items = UtilConfigHelper.getConfigItemAsHash(mConfigTag);
                // Each saved pair goes through setValueSplitA1, so keys that match no field CName
                // are ignored. An exception is logged and the pairs not yet applied are not
                // applied.
                IDictionaryEnumerator etor = items.GetEnumerator();
                etor.Reset();
                while (etor.MoveNext())
                {
                    // Saved texts come from TextValue; when they contain the colon, they replace
                    // the field text as a whole.
                    setValueSplitA1(etor.Key.ToString(), etor.Value.ToString(),'：');
                }
            }
            catch (Exception ex)
            {
                LogUtil.WriteLog(ex, 1841, "");
            }
        }
        /// <summary>
        /// 保存配置
        /// </summary>
        public void SaveConfig()
        {
            // Uses the key chosen by setValue, so the page reloads these texts the next time
            // setValue runs with the same group or project.
            UtilConfigHelper.saveConfigItem(mConfigTag, getTextEditValue());
        }
        #endregion
        #region 事件
        private void btnSaveFrontPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveConfig();
        }
        #endregion

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Cells of the focused row are painted with a honeydew background and red text.
            if (e.RowHandle == gridView1.FocusedRowHandle)
            { 
                e.Appearance.BackColor = Color.Honeydew;
                e.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnEditC_CheckedChanged(object sender, EventArgs e)
        {
            EditBtnClick();
            // The save button is visible only while editing is switched on.
            btnSaveB.Visible = btnEditC.Checked;
        }

        private void btnSaveB_Click(object sender, EventArgs e)
        {
            SaveConfig();
        }
    }
}
