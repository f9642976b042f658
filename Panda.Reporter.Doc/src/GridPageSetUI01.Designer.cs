namespace Panda.Reporter.Doc
{
    partial class GridPageSetUI01
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.A82 = new Panda.Reporter.Doc.TextEdit02();
            this.A81 = new Panda.Reporter.Doc.TextEdit02();
            this.A83 = new Panda.Reporter.Doc.TextEdit02();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.A52 = new Panda.Reporter.Doc.TextEdit02();
            this.A51 = new Panda.Reporter.Doc.TextEdit02();
            this.A53 = new Panda.Reporter.Doc.TextEdit02();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.A42 = new Panda.Reporter.Doc.TextEdit02();
            this.A41 = new Panda.Reporter.Doc.TextEdit02();
            this.A43 = new Panda.Reporter.Doc.TextEdit02();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.A32 = new Panda.Reporter.Doc.TextEdit02();
            this.A31 = new Panda.Reporter.Doc.TextEdit02();
            this.A33 = new Panda.Reporter.Doc.TextEdit02();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.A22 = new Panda.Reporter.Doc.TextEdit02();
            this.A21 = new Panda.Reporter.Doc.TextEdit02();
            this.A23 = new Panda.Reporter.Doc.TextEdit02();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.A12 = new Panda.Reporter.Doc.TextEdit02();
            this.A11 = new Panda.Reporter.Doc.TextEdit02();
            this.A13 = new Panda.Reporter.Doc.TextEdit02();
            this.xtraScrollableControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel2);
            this.xtraScrollableControl1.Controls.Add(this.gridControl1);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel9);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel4);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel8);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel1);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel7);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.FireScrollEventOnMouseWheel = true;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 28);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1006, 578);
            this.xtraScrollableControl1.TabIndex = 6;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel2.Controls.Add(this.A82, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.A81, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.A83, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 545);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28f));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1006, 28);
            this.tableLayoutPanel2.TabIndex = 27;
            // 
            // A82
            // 
            this.A82.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A82.Appearance.Options.UseFont = true;
            this.A82.Appearance.Options.UseTextOptions = true;
            this.A82.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.A82.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A82.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A82.EditValue = "";
            this.A82.Location = new System.Drawing.Point(338, 3);
            this.A82.Name = "A82";
            this.A82.NeedCheck = false;
            this.A82.Size = new System.Drawing.Size(329, 22);
            this.A82.TabIndex = 1;
            this.A82.Tag = "F112";
            this.A82.TextValue = "";
            // 
            // A81
            // 
            this.A81.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A81.Appearance.Options.UseFont = true;
            this.A81.Appearance.Options.UseTextOptions = true;
            this.A81.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.A81.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A81.EditValue = "项目负责人：张工 李工";
            this.A81.Location = new System.Drawing.Point(3, 3);
            this.A81.Name = "A81";
            this.A81.NeedCheck = false;
            this.A81.Size = new System.Drawing.Size(329, 22);
            this.A81.TabIndex = 0;
            this.A81.Tag = "F111";
            this.A81.TextValue = "项目负责人：张工 李工";
            // 
            // A83
            // 
            this.A83.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A83.Appearance.Options.UseFont = true;
            this.A83.Appearance.Options.UseTextOptions = true;
            this.A83.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.A83.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A83.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A83.EditValue = " 监测单位：示例监测有限公司";
            this.A83.Location = new System.Drawing.Point(673, 3);
            this.A83.Name = "A83";
            this.A83.NeedCheck = false;
            this.A83.Size = new System.Drawing.Size(330, 22);
            this.A83.TabIndex = 2;
            this.A83.Tag = "F113";
            this.A83.TextValue = " 监测单位：示例监测有限公司";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 140);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1006, 405);
            this.gridControl1.TabIndex = 35;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PaintStyleName = "Flat";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel9.Controls.Add(this.A52, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.A51, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.A53, 2, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 112);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28f));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(1006, 28);
            this.tableLayoutPanel9.TabIndex = 22;
            // 
            // A52
            // 
            this.A52.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A52.Appearance.Options.UseFont = true;
            this.A52.Appearance.Options.UseTextOptions = true;
            this.A52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.A52.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A52.EditValue = "计算者：王工";
            this.A52.Location = new System.Drawing.Point(338, 3);
            this.A52.Name = "A52";
            this.A52.NeedCheck = false;
            this.A52.Size = new System.Drawing.Size(329, 22);
            this.A52.TabIndex = 1;
            this.A52.Tag = "F112";
            this.A52.TextValue = "计算者：王工";
            // 
            // A51
            // 
            this.A51.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A51.Appearance.Options.UseFont = true;
            this.A51.Appearance.Options.UseTextOptions = true;
            this.A51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.A51.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A51.EditValue = "测试者：刘工";
            this.A51.Location = new System.Drawing.Point(3, 3);
            this.A51.Name = "A51";
            this.A51.NeedCheck = false;
            this.A51.Size = new System.Drawing.Size(329, 22);
            this.A51.TabIndex = 0;
            this.A51.Tag = "F111";
            this.A51.TextValue = "测试者：刘工";
            // 
            // A53
            // 
            this.A53.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A53.Appearance.Options.UseFont = true;
            this.A53.Appearance.Options.UseTextOptions = true;
            this.A53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.A53.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A53.EditValue = "测试日期：2015年04月03日";
            this.A53.Location = new System.Drawing.Point(673, 3);
            this.A53.Name = "A53";
            this.A53.NeedCheck = false;
            this.A53.Size = new System.Drawing.Size(330, 22);
            this.A53.TabIndex = 2;
            this.A53.Tag = "F113";
            this.A53.TextValue = "测试日期：2015年04月03日";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.36876f));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.36876f));
            this.tableLayoutPanel4.Controls.Add(this.A42, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.A41, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.A43, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 84);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28f));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1006, 28);
            this.tableLayoutPanel4.TabIndex = 16;
            // 
            // A42
            // 
            this.A42.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A42.Appearance.Options.UseFont = true;
            this.A42.Appearance.Options.UseTextOptions = true;
            this.A42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.A42.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A42.EditValue = "报表编号： ";
            this.A42.Location = new System.Drawing.Point(338, 3);
            this.A42.Name = "A42";
            this.A42.NeedCheck = false;
            this.A42.Size = new System.Drawing.Size(329, 22);
            this.A42.TabIndex = 1;
            this.A42.Tag = "F112";
            this.A42.TextValue = "报表编号： ";
            // 
            // A41
            // 
            this.A41.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A41.Appearance.Options.UseFont = true;
            this.A41.Appearance.Options.UseTextOptions = true;
            this.A41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.A41.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A41.EditValue = "工程名称：示例工程项目";
            this.A41.Location = new System.Drawing.Point(3, 3);
            this.A41.Name = "A41";
            this.A41.NeedCheck = false;
            this.A41.Size = new System.Drawing.Size(329, 22);
            this.A41.TabIndex = 0;
            this.A41.Tag = "F111";
            this.A41.TextValue = "工程名称：示例工程项目";
            // 
            // A43
            // 
            this.A43.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A43.Appearance.Options.UseFont = true;
            this.A43.Appearance.Options.UseTextOptions = true;
            this.A43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.A43.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A43.EditValue = "天气：晴";
            this.A43.Location = new System.Drawing.Point(673, 3);
            this.A43.Name = "A43";
            this.A43.NeedCheck = false;
            this.A43.Size = new System.Drawing.Size(330, 22);
            this.A43.TabIndex = 2;
            this.A43.Tag = "F113";
            this.A43.TextValue = "天气：晴";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.36988f));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.37099f));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.25914f));
            this.tableLayoutPanel8.Controls.Add(this.A32, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.A31, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.A33, 2, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 56);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28f));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(1006, 28);
            this.tableLayoutPanel8.TabIndex = 21;
            // 
            // A32
            // 
            this.A32.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A32.Appearance.Options.UseFont = true;
            this.A32.Appearance.Options.UseTextOptions = true;
            this.A32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.A32.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A32.EditValue = "第  2  次";
            this.A32.Location = new System.Drawing.Point(228, 3);
            this.A32.Name = "A32";
            this.A32.NeedCheck = false;
            this.A32.Size = new System.Drawing.Size(551, 22);
            this.A32.TabIndex = 1;
            this.A32.Tag = "F102";
            this.A32.TextValue = "第  2  次";
            // 
            // A31
            // 
            this.A31.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A31.Appearance.Options.UseFont = true;
            this.A31.Appearance.Options.UseTextOptions = true;
            this.A31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.A31.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A31.EditValue = "";
            this.A31.Location = new System.Drawing.Point(3, 3);
            this.A31.Name = "A31";
            this.A31.NeedCheck = false;
            this.A31.Size = new System.Drawing.Size(219, 22);
            this.A31.TabIndex = 0;
            this.A31.Tag = "F101";
            this.A31.TextValue = "";
            // 
            // A33
            // 
            this.A33.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A33.Appearance.Options.UseFont = true;
            this.A33.Appearance.Options.UseTextOptions = true;
            this.A33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.A33.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A33.EditValue = "";
            this.A33.Location = new System.Drawing.Point(785, 3);
            this.A33.Name = "A33";
            this.A33.NeedCheck = false;
            this.A33.Size = new System.Drawing.Size(218, 22);
            this.A33.TabIndex = 2;
            this.A33.Tag = "F103";
            this.A33.TextValue = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.36988f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.37099f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.25914f));
            this.tableLayoutPanel1.Controls.Add(this.A22, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.A21, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.A23, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 28);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1006, 28);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // A22
            // 
            this.A22.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A22.Appearance.Options.UseFont = true;
            this.A22.Appearance.Options.UseTextOptions = true;
            this.A22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.A22.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A22.EditValue = "（ 周边建筑物沉降 ）监测报表";
            this.A22.Location = new System.Drawing.Point(228, 3);
            this.A22.Name = "A22";
            this.A22.NeedCheck = false;
            this.A22.Size = new System.Drawing.Size(551, 22);
            this.A22.TabIndex = 1;
            this.A22.Tag = "F102";
            this.A22.TextValue = "（ 周边建筑物沉降 ）监测报表";
            // 
            // A21
            // 
            this.A21.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A21.Appearance.Options.UseFont = true;
            this.A21.Appearance.Options.UseTextOptions = true;
            this.A21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.A21.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A21.EditValue = "";
            this.A21.Location = new System.Drawing.Point(3, 3);
            this.A21.Name = "A21";
            this.A21.NeedCheck = false;
            this.A21.Size = new System.Drawing.Size(219, 22);
            this.A21.TabIndex = 0;
            this.A21.Tag = "F101";
            this.A21.TextValue = "";
            // 
            // A23
            // 
            this.A23.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A23.Appearance.Options.UseFont = true;
            this.A23.Appearance.Options.UseTextOptions = true;
            this.A23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.A23.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A23.EditValue = "共 3 页";
            this.A23.Location = new System.Drawing.Point(785, 3);
            this.A23.Name = "A23";
            this.A23.NeedCheck = false;
            this.A23.Size = new System.Drawing.Size(218, 22);
            this.A23.TabIndex = 2;
            this.A23.Tag = "F103";
            this.A23.TextValue = "共 3 页";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.36988f));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.37099f));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.25914f));
            this.tableLayoutPanel7.Controls.Add(this.A12, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.A11, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.A13, 2, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28f));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(1006, 28);
            this.tableLayoutPanel7.TabIndex = 14;
            // 
            // A12
            // 
            this.A12.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A12.Appearance.Options.UseFont = true;
            this.A12.Appearance.Options.UseTextOptions = true;
            this.A12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.A12.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A12.EditValue = "周边建筑物监测报表";
            this.A12.Location = new System.Drawing.Point(228, 3);
            this.A12.Name = "A12";
            this.A12.NeedCheck = false;
            this.A12.Size = new System.Drawing.Size(551, 22);
            this.A12.TabIndex = 1;
            this.A12.Tag = "F012";
            this.A12.TextValue = "周边建筑物监测报表";
            // 
            // A11
            // 
            this.A11.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A11.Appearance.Options.UseFont = true;
            this.A11.Appearance.Options.UseTextOptions = true;
            this.A11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.A11.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A11.EditValue = "";
            this.A11.Location = new System.Drawing.Point(3, 3);
            this.A11.Name = "A11";
            this.A11.NeedCheck = false;
            this.A11.Size = new System.Drawing.Size(219, 22);
            this.A11.TabIndex = 0;
            this.A11.Tag = "F011";
            this.A11.TextValue = "";
            // 
            // A13
            // 
            this.A13.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.A13.Appearance.Options.UseFont = true;
            this.A13.Appearance.Options.UseTextOptions = true;
            this.A13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.A13.DataType = Panda.Reporter.Doc.EnumRPDataType.enumFixed;
            this.A13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.A13.EditValue = "";
            this.A13.Location = new System.Drawing.Point(785, 3);
            this.A13.Name = "A13";
            this.A13.NeedCheck = false;
            this.A13.Size = new System.Drawing.Size(218, 22);
            this.A13.TabIndex = 2;
            this.A13.Tag = "F103";
            this.A13.TextValue = "";
            // 
            // GridPageSetUI01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "GridPageSetUI01";
            this.Size = new System.Drawing.Size(1006, 606);
            this.Controls.SetChildIndex(this.xtraScrollableControl1, 0);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private TextEdit02 A12;
        private TextEdit02 A11;
        private TextEdit02 A13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private TextEdit02 A22;
        private TextEdit02 A21;
        private TextEdit02 A23;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TextEdit02 A32;
        private TextEdit02 A31;
        private TextEdit02 A33;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private TextEdit02 A53;
        private TextEdit02 A52;
        private TextEdit02 A51;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private TextEdit02 A42;
        private TextEdit02 A41;
        private TextEdit02 A43;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private TextEdit02 A82;
        private TextEdit02 A81;
        private TextEdit02 A83;
    }
}
