/*
 * Provides a base panel of report settings whose text editors are found in the container that a
 * subclass exposes through ScrollableControl, and are filled, listed and saved as named values.
 * setValue picks the config key from the group, then the project, then a fixed fallback. initUI
 * styles the editors, indexes them by CName and loads the stored values for that key. A top strip
 * holds the caption and an edit-mode check box: checking it makes the editors editable with
 * borders and shows the save button. Saving stores the fixed and unknown-type values under the
 * same key and then leaves edit mode.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using Panda.DatabaseOp;
using Panda.Spire.Doc;
using PD.Terminal.Project;
using PD.Terminal.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace Panda.Reporter.Doc
{
    /// <summary>
    /// Base user control for report parameter panels; it holds no editors itself and looks them all
    /// up in the container that ScrollableControl returns.
    /// </summary>
    public class GridPageSetUIBase : DevExpress.XtraEditors.XtraUserControl, IReportParaSet
    {
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSaveB;
        public DevExpress.XtraEditors.LabelControl lblCap;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.CheckEdit ckEdit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Caption source set by setValue; lblCap shows its QiCap in 【】 brackets, or nothing when
        /// it is null.
        /// </summary>
        private CeQiItem mCeQiItem = null;
        private ProjectItem mProjectItem = null;
        private GroupItem mGroupItem = null;
        /// <summary>
        /// Maps each editor's CName to the editor and is filled by initHash; the first editor with
        /// a given CName wins and entries are never removed, so the setters below reach only
        /// editors indexed at that time.
        /// </summary>
        private Hashtable mHashControl = new Hashtable();
        /// <summary>
        /// Key under which LoadConfig and SaveConfig read and write the stored values; setValue
        /// replaces this initial value.
        /// </summary>
        private string mConfigTag = "mConfigTag";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public GridPageSetUIBase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public virtual void initUI()
        {
            // initHash must run before LoadConfig, because loaded values reach editors only
            // through mHashControl; the config key in force at this point decides which stored
            // values are read.
            setTextEditStyle();
            initHash();
            LoadConfig();
        }
        /// <summary>
        /// 设置控件是否检测
        /// </summary>
        public void setNeedChecked(string code, bool cked)
        {
            // Codes not indexed by initHash are ignored without error.
            if (mHashControl.Contains(code))
            {
                ITextEditRP rp = mHashControl[code] as ITextEditRP;
                rp.NeedCheck = cked;
            }
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        public virtual void setValue(CeQiItem ceqi, ProjectItem projectItem, GroupItem groupItem)
        {
            // The group key takes priority over the project key, so with both given the group key
            // is used; with neither, the lowercase fallback is used, which differs in case from
            // the field's initial value.
            if (groupItem != null)
                mConfigTag = groupItem.Key;
            else if (projectItem != null)
                mConfigTag = projectItem.Key;
            else
            {
                mConfigTag = "mconfigtag";
            }
            mGroupItem = groupItem;
            mCeQiItem = ceqi;
            if (mCeQiItem != null)
                this.lblCap.Text = "【" + mCeQiItem.QiCap + "】";
            else
            {
                this.lblCap.Text = "";
            }
            mProjectItem = projectItem;
        }
        /// <summary>
        /// 获取测期信息值
        /// </summary>
        public CollectionOfWordItem getItemInfoWords()
        {
            // Lists every editor found, including blank values and repeated CNames, as CName and
            // TextValue pairs in getTextEdits order.
            CollectionOfWordItem coll = new CollectionOfWordItem();
            foreach (ITextEditRP rp in getTextEdits())
            {
                coll.AddItem(new ItemInfoWord(rp.CName, rp.TextValue));
            }
            return coll;
        }
        /// <summary>
        /// 将控件设置为哈希表类型
        /// </summary>
        private void initHash()
        {
            foreach (ITextEditRP rp in getTextEdits())
            {
                // Skipping names already present keeps Add from throwing on a repeated CName, and
                // lets a repeated call add only new editors.
                if (!mHashControl.Contains(rp.CName))
                {
                    mHashControl.Add(rp.CName, rp);
                }
            }
        }
        /// <summary>
        /// 设置编辑框的Text
        /// </summary>
        public void setEditValueSplitA1(string code, string value, char splitchar = '：')
        {
            if (mHashControl.Contains(code))
            {
                ITextEditRP rp = mHashControl[code] as ITextEditRP;
                try
                {
                    // An empty editor simply takes the value as given.
                    if (rp.EditValue == null)
                    {
                        rp.EditValue = value;
                    }
                    else if (rp.EditValue.ToString().Contains(splitchar.ToString()) && !value.Contains(splitchar.ToString()))
                    {
                        // When the current text has a label before the separator and the new value
                        // has none, the label is kept: current "A：12" with value "15" gives
                        // "A：15". Any text after a second separator is dropped, since only lst[0]
                        // is reused.
                        string[] lst = rp.EditValue.ToString().Split(splitchar);
                        rp.EditValue = lst[0] + splitchar.ToString() + value;
                    }
                    else
                    {
                        // A new value that itself contains the separator, or current text without
                        // one, replaces the whole text.
                        rp.EditValue = value;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is logged and the raw value is still written.
                    LogUtil.WriteLog(ex, 1843, "");
                    rp.EditValue = value;
                }
            }
        }
        /// <summary>
        /// 设置编辑框是否检测
        /// </summary>
        public void setEditNeedChecked(string code, bool cked)
        {
            if (mHashControl.Contains(code))
            {
                ITextEditRP rp = mHashControl[code] as ITextEditRP;
                rp.NeedCheck = cked;
            }
        }
        /// <summary>
        /// 设置编辑框的Text
        /// </summary>
        public void setEditValue(string code, string value)
        {
            if (mHashControl.Contains(code))
            {
                ITextEditRP rp = mHashControl[code] as ITextEditRP;
                rp.EditValue = value;
            }
        }

        /// <summary>
        /// 根据Tag值查找对应的Control
        /// </summary>
        public Control GetControlByTagStr(string tagStr)
        {
            // Searches the fields of the scrollable area. Tags match case-insensitively but
            // untrimmed, and the first match wins. A null tagStr throws.
            foreach (ITextEditRP control in getTextEdits())
            {
                if (control == null)
                    continue;
                if (!(control.Tag != null && control.Tag.ToString().Trim().Length > 0))
                    continue;
                if(control.Tag.ToString().ToLower() == tagStr.ToLower())
                return control as Control;
            }
            return null;
        }

        /// <summary>
        /// Gets the scrollable control.
        /// </summary>
        /// <value>The scrollable control.</value>
        public virtual XtraScrollableControl ScrollableControl
        {
            // getTextEdits catches this exception, so without an override every editor-based
            // method in this class works on an empty list.
            get { throw new Exception("未实现该接口‘public virtual XtraScrollableControl ScrollableControl’"); }
        }
        /// <summary>
        /// Gets the collection of item word tag info.
        /// </summary>
        public CollectionOfItemInfoWord GetCollectionOfItemWordTagInfo()
        {
            CollectionOfItemInfoWord col = new CollectionOfItemInfoWord();
            // The fields that getTextEdits finds, with a non-blank Tag, are listed, with the Tag
            // used as both name and tag and the field's value.
            foreach (ITextEditRP control in getTextEdits())
            {
                if (control == null)
                    continue;
                if (!(control.Tag != null && control.Tag.ToString().Trim().Length > 0))
                    continue;
                col.AddItem(new IteminfoWord(control.Tag.ToString(), control.TextValue));
            }
            return col;
        }


        /// <summary>
        /// 获取ITextEditRP列表
        /// </summary>
        private List<ITextEditRP> getTextEdits()
        {
            // Collects editors placed directly in ScrollableControl, then those inside its
            // TableLayoutPanels, one level deep only; deeper nesting is not searched, and direct
            // editors always come before table editors in the list.
            List<ITextEditRP> lst = new List<ITextEditRP>();
            try
            {
                List<TableLayoutPanel> lstTp = new List<TableLayoutPanel>();
                for (int i = 0; i < this.ScrollableControl.Controls.Count; i++)
                {
                    if (this.ScrollableControl.Controls[i] is ITextEditRP)
                    {
                        lst.Add(this.ScrollableControl.Controls[i] as ITextEditRP);
                    }
                    else if (this.ScrollableControl.Controls[i] is TableLayoutPanel)
                    {
                        lstTp.Add(this.ScrollableControl.Controls[i] as TableLayoutPanel);
                    }
                }
                for (int k = 0; k < lstTp.Count; k++)
                {
                    for (int c = 0; c < lstTp[k].Controls.Count; c++)
                    {
                        if (lstTp[k].Controls[c] is ITextEditRP)
                        {
                            lst.Add(lstTp[k].Controls[c] as ITextEditRP);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure, such as the base ScrollableControl getter throwing, the error is
                // logged and the editors collected so far are returned.
                LogUtil.WriteLog(ex, 1844, "");
            }
            return lst;
        }
        /// <summary>
        /// 设置Edit控件具体的展示形式
        /// </summary>
        public void setTextEditStyle()
        {
            foreach (ITextEditRP rp in getTextEdits())
            {
                rp.SetTextStyle();
            }
        }
        /// <summary>
        /// 编辑模式的编辑事件
        /// </summary>
        public void EditBtnClick()
        {
            foreach (ITextEditRP rp in getTextEdits())
            {
                // Edit view follows the check box: when it is checked, editors switch to edit view
                // with a single border; when it is unchecked, edit view is off and the border is
                // removed.
                rp.EditView = ckEdit.Checked;
                if (ckEdit.Checked)
                {
                    rp.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    rp.BorderStyle = BorderStyle.None;
                }
            }
        }
        /// <summary>
        /// 获取编辑的值
        /// </summary>
        public Hashtable getTextEditValue()
        {
            Hashtable tb = new Hashtable();
            foreach (ITextEditRP rp in getTextEdits())
            {
                // Only typed-in (enumFixed) or unknown-type fields are saved. Of editors that
                // share a CName only the first is saved, as initHash keeps only the first.
                if ((rp != null && rp.DataType == EnumRPDataType.enumFixed || rp.DataType == EnumRPDataType.enumUnkown) && !tb.Contains(rp.CName))
                {
                    tb.Add(rp.CName, rp.TextValue);
                }
            }
            return tb;
        }

        /// <summary>
        /// 重新加载配置文件
        /// </summary>
        public virtual void LoadConfig()
        {
            try
            {
                // Each stored key is treated as a CName; keys with no indexed editor are skipped
                // by setEditValueSplitA1.
                Hashtable tb = UtilConfigHelper.getConfigItemAsHash(mConfigTag);
                System.Collections.IDictionaryEnumerator it = tb.GetEnumerator();
                it.Reset();
                while (it.MoveNext())
                {
                    setEditValueSplitA1(it.Key.ToString(), it.Value.ToString());
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so entries after the failing one are not applied.
                LogUtil.WriteLog(ex, 1845, "");
            }
        }
        /// <summary>
        /// 保存配置文件信息
        /// </summary>
        public virtual void SaveConfig()
        {
            // Writes only the fixed and unknown-type values under the current key; editors with
            // other data types are not stored here.
            UtilConfigHelper.saveConfigItem(mConfigTag, this.getTextEditValue());
        }

        private void btnEditC_CheckedChanged(object sender, EventArgs e)
        {
            EditBtnClick();
            btnSaveB.Visible = ckEdit.Checked;
        }

        private void btnSaveB_Click(object sender, EventArgs e)
        {
            SaveConfig();
            // Unchecking ckEdit raises its CheckedChanged handler, which turns edit view off and
            // hides the save button again.
            ckEdit.Checked = false;
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            EditBtnClick();
            // The save button is shown only while edit mode is on.
            btnSaveB.Visible = ckEdit.Checked;
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the top strip, with the caption on the left under a 4-pixel spacer and the
        /// edit-mode check box and hidden save button on the right; the rest of the control's area
        /// is left empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridPageSetUIBase));
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblCap = new DevExpress.XtraEditors.LabelControl();
            this.ckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.btnSaveB = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckEdit.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "pin-yellow.png");
            this.imageList1.Images.SetKeyName(1, "map_red.png");
            this.imageList1.Images.SetKeyName(2, "ElementMarkerLabeled16 - 副本.png");
            this.imageList1.Images.SetKeyName(3, "ArcGISAdministratorPlain16.png");
            this.imageList1.Images.SetKeyName(4, "30关于.png");
            this.imageList1.Images.SetKeyName(5, "30关于.png");
            this.imageList1.Images.SetKeyName(6, "GenericSaveAs16.png");
            // 
            // toolTipController1
            // 
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.panel3);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(952, 28);
            this.panelControl1.TabIndex = 5;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // lblCap
            // 
            this.lblCap.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblCap.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCap.Location = new System.Drawing.Point(0, 4);
            this.lblCap.Name = "lblCap";
            this.lblCap.Size = new System.Drawing.Size(0, 18);
            this.lblCap.TabIndex = 4;
            // 
            // ckEdit
            // 
            this.ckEdit.Location = new System.Drawing.Point(13, 2);
            this.ckEdit.Name = "ckEdit";
            this.ckEdit.Properties.Caption = "编辑模式";
            this.ckEdit.Size = new System.Drawing.Size(75, 19);
            this.ckEdit.TabIndex = 3;
            this.ckEdit.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // btnSaveB
            // 
            this.btnSaveB.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSaveB.ImageIndex = 6;
            this.btnSaveB.ImageList = this.imageList1;
            this.btnSaveB.Location = new System.Drawing.Point(95, 1);
            this.btnSaveB.Name = "btnSaveB";
            this.btnSaveB.Size = new System.Drawing.Size(65, 22);
            this.btnSaveB.TabIndex = 1;
            this.btnSaveB.Text = "保存(&S)";
            this.btnSaveB.Visible = false;
            this.btnSaveB.Click += new System.EventHandler(this.btnSaveB_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCap);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(132, 24);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(132, 4);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ckEdit);
            this.panel3.Controls.Add(this.btnSaveB);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(779, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(171, 24);
            this.panel3.TabIndex = 6;
            // 
            // GridPageSetUIBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "GridPageSetUIBase";
            this.Size = new System.Drawing.Size(952, 613);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckEdit.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
