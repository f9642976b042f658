/*
 * Shows report front-page fields that are loaded from and saved to configuration. The fields sit
 * either directly in the scroll area or inside its three-column table rows, and they are indexed
 * by CName so callers can set, require and read them by code. setValue(project, group) picks the
 * config key, fills the project name and report date, marks both as required, then overlays the
 * values saved earlier under that key. The edit toggle switches every field into edit view with a
 * border and reveals the save button, which writes the fixed and unknown-typed values back under
 * the same key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using PD.Terminal.Util;
using PD.Terminal.Project;


namespace Panda.Reporter.Doc
{
    public partial class FrontPageSetUI : DevExpress.XtraEditors.XtraUserControl ,IReportParaSet
    {


        //每个要生成word 项目可以有多组（工程监理、工程勘察 等） 
        //遍历相应的组，过滤传入Collection对象。
        Hashtable mHashControl = new Hashtable();
        private PD.Terminal.Project.CeQiItem mCeQiItem = null;
        private PD.Terminal.Project.ProjectItem mProjectItem = null;
        private PD.Terminal.Project.GroupItem mGroupItem = null;
        /// <summary>
        /// Key that LoadConfig reads and SaveConfig writes; it changes through setValue or the
        /// ConfigTag setter.
        /// </summary>
        private string mConfigTag = "";

        public FrontPageSetUI()
        {
            // InitializeComponent has to run first, because setTextEditStyle and initHash walk the
            // controls it creates; without them the hash would stay empty and every set-by-code
            // call would do nothing.
            InitializeComponent();             
            setTextEditStyle();
            initHash();
        }

        public string ConfigTag
        {
            get { return mConfigTag; }
            set { mConfigTag = value; }
        }

        /// <summary>
        /// Builds the CName lookup used by setValue, setValueSplitA1 and setNeedChecked. Lookups go
        /// only through this table, so a field added after construction is never reached by code.
        /// </summary>
        private void initHash()
        {
           foreach (ITextEditRP iText in getTextEdits())
           {
               // When two edits share a CName the first one in scan order is kept and the others
               // cannot be set by code.
               if (!mHashControl.Contains(iText.CName))
               {
                   mHashControl.Add(iText.CName, iText);
               }
           }
        }

       
        #region  Public  
        public void setValue(ProjectItem projectItem, GroupItem groupItem)
        {
            // A group key takes priority over a project key. With neither, a fixed literal key is
            // used, so all such calls share one saved entry.
            if (groupItem != null)
                 mConfigTag = groupItem.Key;
            else if (projectItem != null)
                 mConfigTag = projectItem.Key;
            else
                mConfigTag = "mconfigtag";


            mProjectItem = projectItem;
            mGroupItem = groupItem;
            // Sets the project name (when there is a project) and the current report date, then
            // LoadConfig runs last, so any previously saved values for this key replace them.
            if (projectItem != null)
                setValue("F001", projectItem.GCMC);  //工程名称
            // The date goes through the runtime formatter and then the display converter. Because
            // LoadConfig runs afterwards, a saved F003 value replaces today's date.
            setValue("F003", UtilBaseHelper.getDisplayTimeFromExDate(SysRuntimeUtil.FormatTimeEx(DateTime.Now)));//报告时间


            //设置工程名称和报告时间不允许空值。
            setNeedChecked("F001", true);
            setNeedChecked("F003", true);

            //加载以前编辑的值。
            LoadConfig();
          
        }

        /// <summary>
        /// A code that is not in the lookup is ignored without error.
        /// </summary>
        public void setNeedChecked(string code, bool cked)
        {
            if (mHashControl.Contains(code))
            {
                ITextEditRP iText = mHashControl[code] as ITextEditRP;
                iText.NeedCheck = cked;
            }
        }
        /// <summary>
        /// Keeps the current label and replaces only the text after the first separator. For
        /// example, with "单位：旧" and value "新" the result is "单位：新". With "a：b：c" only "a" is kept,
        /// giving "a：新". If the current text has no separator, the new value already holds one,
        /// or no text is set, the whole value is replaced, so the label is not doubled.
        /// </summary>
        public void setValueSplitA1(string code,string value,char splitchar='：')//对于存在"标签：内容"形式的值，保留标签只替换内容
        {
            if (mHashControl.Contains(code))
            {
                ITextEditRP iText = mHashControl[code] as ITextEditRP;

                try
                {
                    // A field with no value yet simply takes the new value, since there is no
                    // label to keep.
                    if (iText.EditValue == null)
                    {
                        iText.EditValue = value;
                        return;
                    }
                    if (iText.EditValue.ToString().Contains(splitchar.ToString()) && !value.Contains(splitchar.ToString()))
                    {
                        string[] str = iText.EditValue.ToString().Split(splitchar);
                        iText.EditValue = str[0] + splitchar.ToString() + value;
                    }
                    else
                    {
                        iText.EditValue = value;
                    }
                }
                catch (Exception er)
                {
                    // Any failure, including a null value making Contains throw, is logged and
                    // falls back to assigning the value whole.
                    Panda.DatabaseOp.LogUtil.WriteLog(er, 1836, "");
                    iText.EditValue = value;

                }
                
                
            }
        }

        /// <summary>
        /// Unlike setValueSplitA1 this replaces the whole text, label included. An unknown code is
        /// ignored.
        /// </summary>
        public void setValue(string code, string value)
        {
            if (mHashControl.Contains(code))
            {
                ITextEditRP iText = mHashControl[code] as ITextEditRP;
                iText.EditValue = value;
            }
        }

        /// <summary>
        /// Looks at the page's fields, wherever they stand, and compares their tags
        /// case-insensitively. It returns null when nothing matches.
        /// </summary>
        public Control GetControlByTagStr(string tagStr)
        {
            // tagStr must not be null, because ToLower is called on it outside any try. When
            // several fields match, the first in scan order is returned.
            foreach (ITextEditRP item in getTextEdits())
            {
                if (item == null)
                    continue;
                if (item.Tag == null || item.Tag.ToString().Trim().Length == 0)
                    continue;
                if (item.Tag.ToString().ToLower() == tagStr.ToLower())
                    return item as Control;
            }
            return null;
        }

        //-------------------------------------------------------
        public CollectionOfItemInfoWord GetCollectionOfItemWordTagInfo()
        {
            // Entries follow getTextEdits order and carry TextValue, not EditValue, so a field's
            // display text is what gets exported.
            CollectionOfItemInfoWord collecWord = new CollectionOfItemInfoWord();
            foreach (ITextEditRP item in getTextEdits())
            {
                if (item == null)
                    continue;
                if (item.Tag == null || item.Tag.ToString().Trim().Length == 0)
                    continue;

                // Each entry pairs the field's Tag with its value.
                collecWord.AddItem(new IteminfoWord(item.Tag.ToString(), item.TextValue));
            }
            return collecWord;
        }

        /// <summary>
        /// Collects the direct edit children of the scroll area first and then the edit children of
        /// each table panel. It looks only one level into TableLayoutPanels, so edits inside any
        /// other container are not found. If the scan throws, the error is logged and the edits
        /// gathered so far are returned.
        /// </summary>
        private List<ITextEditRP> getTextEdits()
        {
            List<ITextEditRP> textEditList = new List<ITextEditRP>();
            try
            {
                List<TableLayoutPanel> tableLayoutPanelList = new List<TableLayoutPanel>(); 
                
                for (int i = 0; i < this.xtraScrollableControl1.Controls.Count; i++)
                {
                    if (this.xtraScrollableControl1.Controls[i] is ITextEditRP)
                    {
                        textEditList.Add((ITextEditRP)this.xtraScrollableControl1.Controls[i]);
                    }
                    else if (this.xtraScrollableControl1.Controls[i] is TableLayoutPanel)
                    {
                        tableLayoutPanelList.Add(this.xtraScrollableControl1.Controls[i] as TableLayoutPanel);
                    }
                }
                for (int i = 0; i < tableLayoutPanelList.Count; i++)
                {
                    for (int j = 0; j < tableLayoutPanelList[i].Controls.Count; j++)
                    {
                        if (tableLayoutPanelList[i].Controls[j] is ITextEditRP)
                        {
                            textEditList.Add((ITextEditRP)tableLayoutPanelList[i].Controls[j]);
                        }

                    }
                }
            }
            catch (System.Exception er)
            {
                Panda.DatabaseOp.LogUtil.WriteLog(er, 1837, "");
            }



            return textEditList;
        }
        public void setTextEditStyle()
        {
            foreach (ITextEditRP iText in getTextEdits())
            {
                // Each edit applies its own style. The constructor calls this once after the
                // controls exist.
                iText.SetTextStyle();
            }
        }

        /// <summary>
        /// Makes every field follow the toggle's checked state: when checked they are in edit view
        /// with a single border, and when unchecked they are out of edit view with no border.
        /// </summary>
        public void EditBtnClick()
        {
            foreach (ITextEditRP iText in getTextEdits())
            {
                iText.EditView=btnEditC.Checked;
                if (btnEditC.Checked)
                {
                    iText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                }
                else
                {
                    iText.BorderStyle = System.Windows.Forms.BorderStyle.None;
                }

            }
        }

        private void btnShowToop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditBtnClick();
        }

        /// <summary>
        /// Produces the CName-to-TextValue table that SaveConfig persists, so it mirrors what
        /// LoadConfig later feeds back through setValueSplitA1.
        /// </summary>
        public Hashtable getTextEditValue()
        {
            Hashtable hash = new Hashtable();
            foreach (ITextEditRP iText in getTextEdits())
            { 
                // Only values typed enumFixed or enumUnkown are saved, keyed by CName. Of edits that
                // share a CName only the first is saved, as initHash keeps only the first.
                if (((iText != null && iText.DataType == EnumRPDataType.enumFixed )||iText.DataType== EnumRPDataType.enumUnkown) && !hash.Contains(iText.CName))
                {
                    hash.Add(iText.CName,iText.TextValue);
                }
            }
            return hash;

        }

        public void LoadConfig()
        {
            try
            {
                // Reads the saved CName-to-text table for the current key.
                Hashtable hash = PD.Terminal.Util.UtilConfigHelper.getConfigItemAsHash(mConfigTag);

                IDictionaryEnumerator enu = hash.GetEnumerator();
                enu.Reset();

                while (enu.MoveNext())
                {
                    // Saved values are merged through the label-preserving setter: a saved text that
                    // holds the label replaces the whole text, so the label is not doubled.
                    setValueSplitA1(enu.Key.ToString(), enu.Value.ToString(), '：');
                }
            }
            catch (System.Exception er)
            {
                Panda.DatabaseOp.LogUtil.WriteLog(er, 1838, "");
            }

        }

        public void SaveConfig()
        {
           // Saves under whatever key is current, so calling this before setValue or setting
           // ConfigTag writes to the initial key.
           PD.Terminal.Util.UtilConfigHelper.saveConfigItem(mConfigTag, getTextEditValue());
        }

        private void btnSaveFrontPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveConfig();
        }


        #endregion


        private void btnEditC_CheckedChanged(object sender, EventArgs e)
        {
            EditBtnClick();
            // Save is offered only while edit mode is on, and it hides again when edit mode is
            // switched off.
            btnSaveB.Visible = btnEditC.Checked;
        }

        private void btnSaveB_Click(object sender, EventArgs e)
        {
            SaveConfig();
        }

 

      
    }
}
