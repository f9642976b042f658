namespace Panda.Reporter.Doc
{
    partial class FrontPageSetUI01
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.F001 = new Panda.Reporter.Doc.TextEdit03();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.F152 = new Panda.Reporter.Doc.TextEdit02();
            this.F151 = new Panda.Reporter.Doc.TextEdit02();
            this.F153 = new Panda.Reporter.Doc.TextEdit02();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.F142 = new Panda.Reporter.Doc.TextEdit02();
            this.F141 = new Panda.Reporter.Doc.TextEdit02();
            this.F143 = new Panda.Reporter.Doc.TextEdit02();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.F132 = new Panda.Reporter.Doc.TextEdit02();
            this.F131 = new Panda.Reporter.Doc.TextEdit02();
            this.F133 = new Panda.Reporter.Doc.TextEdit02();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.F122 = new Panda.Reporter.Doc.TextEdit02();
            this.F121 = new Panda.Reporter.Doc.TextEdit02();
            this.F123 = new Panda.Reporter.Doc.TextEdit02();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.F112 = new Panda.Reporter.Doc.TextEdit02();
            this.F111 = new Panda.Reporter.Doc.TextEdit02();
            this.F113 = new Panda.Reporter.Doc.TextEdit02();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.F102 = new Panda.Reporter.Doc.TextEdit02();
            this.F101 = new Panda.Reporter.Doc.TextEdit02();
            this.F103 = new Panda.Reporter.Doc.TextEdit02();
            this.F005 = new Panda.Reporter.Doc.TextEdit02();
            this.F004 = new Panda.Reporter.Doc.TextEdit02();
            this.F003 = new Panda.Reporter.Doc.TextEdit02();
            this.F002 = new Panda.Reporter.Doc.TextEdit02();
            ((System.ComponentModel.ISupportInitialize)(this.ckEdit.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCap
            // 
            this.lblCap.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblCap.Size = new System.Drawing.Size(0, 18);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.F001);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel6);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel2);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel5);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel3);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel4);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel1);
            this.xtraScrollableControl1.Controls.Add(this.F005);
            this.xtraScrollableControl1.Controls.Add(this.F004);
            this.xtraScrollableControl1.Controls.Add(this.F003);
            this.xtraScrollableControl1.Controls.Add(this.F002);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.FireScrollEventOnMouseWheel = true;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 28);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(775, 677);
            this.xtraScrollableControl1.TabIndex = 6;
            // 
            // F001
            // 
            this.F001.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.F001.Appearance.Font = new System.Drawing.Font("隶书", 36F, System.Drawing.FontStyle.Bold);
            this.F001.Appearance.Options.UseFont = true;
            this.F001.Appearance.Options.UseTextOptions = true;
            this.F001.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.F001.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F001.EditValue = "封皮项目名称\r\n此项过长可以换行进行展示";
            this.F001.Location = new System.Drawing.Point(20, 91);
            this.F001.Name = "F001";
            this.F001.NeedCheck = false;
            this.F001.Size = new System.Drawing.Size(737, 109);
            this.F001.TabIndex = 0;
            this.F001.Tag = "F001";
            this.F001.TextValue = "封皮项目名称\r\n此项过长可以换行进行展示";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.Controls.Add(this.F152, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.F151, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.F153, 2, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(20, 631);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(737, 33);
            this.tableLayoutPanel6.TabIndex = 20;
            // 
            // F152
            // 
            this.F152.Appearance.Options.UseTextOptions = true;
            this.F152.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.F152.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F152.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F152.EditValue = "";
            this.F152.Location = new System.Drawing.Point(248, 3);
            this.F152.Name = "F152";
            this.F152.NeedCheck = false;
            this.F152.Size = new System.Drawing.Size(239, 27);
            this.F152.TabIndex = 1;
            this.F152.Tag = "F152";
            this.F152.TextValue = "";
            // 
            // F151
            // 
            this.F151.Appearance.Options.UseTextOptions = true;
            this.F151.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.F151.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F151.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F151.EditValue = "";
            this.F151.Location = new System.Drawing.Point(3, 3);
            this.F151.Name = "F151";
            this.F151.NeedCheck = false;
            this.F151.Size = new System.Drawing.Size(239, 27);
            this.F151.TabIndex = 0;
            this.F151.Tag = "F151";
            this.F151.TextValue = "";
            // 
            // F153
            // 
            this.F153.Appearance.Options.UseTextOptions = true;
            this.F153.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.F153.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F153.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F153.EditValue = "";
            this.F153.Location = new System.Drawing.Point(493, 3);
            this.F153.Name = "F153";
            this.F153.NeedCheck = false;
            this.F153.Size = new System.Drawing.Size(241, 27);
            this.F153.TabIndex = 2;
            this.F153.Tag = "F153";
            this.F153.TextValue = "";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.F142, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.F141, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.F143, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(20, 592);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(737, 33);
            this.tableLayoutPanel2.TabIndex = 19;
            // 
            // F142
            // 
            this.F142.Appearance.Options.UseTextOptions = true;
            this.F142.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.F142.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F142.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F142.EditValue = "";
            this.F142.Location = new System.Drawing.Point(248, 3);
            this.F142.Name = "F142";
            this.F142.NeedCheck = false;
            this.F142.Size = new System.Drawing.Size(239, 27);
            this.F142.TabIndex = 1;
            this.F142.Tag = "F142";
            this.F142.TextValue = "";
            // 
            // F141
            // 
            this.F141.Appearance.Options.UseTextOptions = true;
            this.F141.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.F141.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F141.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F141.EditValue = "";
            this.F141.Location = new System.Drawing.Point(3, 3);
            this.F141.Name = "F141";
            this.F141.NeedCheck = false;
            this.F141.Size = new System.Drawing.Size(239, 27);
            this.F141.TabIndex = 0;
            this.F141.Tag = "F141";
            this.F141.TextValue = "";
            // 
            // F143
            // 
            this.F143.Appearance.Options.UseTextOptions = true;
            this.F143.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.F143.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F143.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F143.EditValue = "";
            this.F143.Location = new System.Drawing.Point(493, 3);
            this.F143.Name = "F143";
            this.F143.NeedCheck = false;
            this.F143.Size = new System.Drawing.Size(241, 27);
            this.F143.TabIndex = 2;
            this.F143.Tag = "F143";
            this.F143.TextValue = "";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Controls.Add(this.F132, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.F131, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.F133, 2, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(20, 341);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(737, 33);
            this.tableLayoutPanel5.TabIndex = 5;
            // 
            // F132
            // 
            this.F132.Appearance.Options.UseTextOptions = true;
            this.F132.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.F132.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F132.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F132.EditValue = "";
            this.F132.Location = new System.Drawing.Point(248, 3);
            this.F132.Name = "F132";
            this.F132.NeedCheck = false;
            this.F132.Size = new System.Drawing.Size(239, 27);
            this.F132.TabIndex = 0;
            this.F132.Tag = "F132";
            this.F132.TextValue = "";
            // 
            // F131
            // 
            this.F131.Appearance.Options.UseTextOptions = true;
            this.F131.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.F131.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F131.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F131.EditValue = "";
            this.F131.Location = new System.Drawing.Point(3, 3);
            this.F131.Name = "F131";
            this.F131.NeedCheck = false;
            this.F131.Size = new System.Drawing.Size(239, 27);
            this.F131.TabIndex = 7;
            this.F131.Tag = "F131";
            this.F131.TextValue = "";
            // 
            // F133
            // 
            this.F133.Appearance.Options.UseTextOptions = true;
            this.F133.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.F133.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F133.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F133.EditValue = "";
            this.F133.Location = new System.Drawing.Point(493, 3);
            this.F133.Name = "F133";
            this.F133.NeedCheck = false;
            this.F133.Size = new System.Drawing.Size(241, 27);
            this.F133.TabIndex = 1;
            this.F133.Tag = "F133";
            this.F133.TextValue = "";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Controls.Add(this.F122, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.F121, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.F123, 2, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(20, 302);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(737, 33);
            this.tableLayoutPanel3.TabIndex = 17;
            // 
            // F122
            // 
            this.F122.Appearance.Options.UseTextOptions = true;
            this.F122.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.F122.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F122.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F122.EditValue = "";
            this.F122.Location = new System.Drawing.Point(248, 3);
            this.F122.Name = "F122";
            this.F122.NeedCheck = false;
            this.F122.Size = new System.Drawing.Size(239, 27);
            this.F122.TabIndex = 1;
            this.F122.Tag = "F122";
            this.F122.TextValue = "";
            // 
            // F121
            // 
            this.F121.Appearance.Options.UseTextOptions = true;
            this.F121.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.F121.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F121.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F121.EditValue = "";
            this.F121.Location = new System.Drawing.Point(3, 3);
            this.F121.Name = "F121";
            this.F121.NeedCheck = false;
            this.F121.Size = new System.Drawing.Size(239, 27);
            this.F121.TabIndex = 0;
            this.F121.Tag = "F121";
            this.F121.TextValue = "";
            // 
            // F123
            // 
            this.F123.Appearance.Options.UseTextOptions = true;
            this.F123.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.F123.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F123.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F123.EditValue = "";
            this.F123.Location = new System.Drawing.Point(493, 3);
            this.F123.Name = "F123";
            this.F123.NeedCheck = false;
            this.F123.Size = new System.Drawing.Size(241, 27);
            this.F123.TabIndex = 2;
            this.F123.Tag = "F123";
            this.F123.TextValue = "";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.Controls.Add(this.F112, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.F111, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.F113, 2, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 45);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(737, 33);
            this.tableLayoutPanel4.TabIndex = 16;
            // 
            // F112
            // 
            this.F112.Appearance.Options.UseTextOptions = true;
            this.F112.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.F112.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F112.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F112.EditValue = "";
            this.F112.Location = new System.Drawing.Point(248, 3);
            this.F112.Name = "F112";
            this.F112.NeedCheck = false;
            this.F112.Size = new System.Drawing.Size(239, 27);
            this.F112.TabIndex = 1;
            this.F112.Tag = "F112";
            this.F112.TextValue = "";
            // 
            // F111
            // 
            this.F111.Appearance.Options.UseTextOptions = true;
            this.F111.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.F111.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F111.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F111.EditValue = "";
            this.F111.Location = new System.Drawing.Point(3, 3);
            this.F111.Name = "F111";
            this.F111.NeedCheck = false;
            this.F111.Size = new System.Drawing.Size(239, 27);
            this.F111.TabIndex = 0;
            this.F111.Tag = "F111";
            this.F111.TextValue = "";
            // 
            // F113
            // 
            this.F113.Appearance.Options.UseTextOptions = true;
            this.F113.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.F113.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F113.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F113.EditValue = "";
            this.F113.Location = new System.Drawing.Point(493, 3);
            this.F113.Name = "F113";
            this.F113.NeedCheck = false;
            this.F113.Size = new System.Drawing.Size(241, 27);
            this.F113.TabIndex = 2;
            this.F113.Tag = "F113";
            this.F113.TextValue = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.F102, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.F101, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.F103, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(737, 33);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // F102
            // 
            this.F102.Appearance.Options.UseTextOptions = true;
            this.F102.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.F102.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F102.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F102.EditValue = "";
            this.F102.Location = new System.Drawing.Point(248, 3);
            this.F102.Name = "F102";
            this.F102.NeedCheck = false;
            this.F102.Size = new System.Drawing.Size(239, 27);
            this.F102.TabIndex = 1;
            this.F102.Tag = "F102";
            this.F102.TextValue = "";
            // 
            // F101
            // 
            this.F101.Appearance.Options.UseTextOptions = true;
            this.F101.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.F101.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F101.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F101.EditValue = "";
            this.F101.Location = new System.Drawing.Point(3, 3);
            this.F101.Name = "F101";
            this.F101.NeedCheck = false;
            this.F101.Size = new System.Drawing.Size(239, 27);
            this.F101.TabIndex = 0;
            this.F101.Tag = "F101";
            this.F101.TextValue = "";
            // 
            // F103
            // 
            this.F103.Appearance.Options.UseTextOptions = true;
            this.F103.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.F103.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F103.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F103.EditValue = "";
            this.F103.Location = new System.Drawing.Point(493, 3);
            this.F103.Name = "F103";
            this.F103.NeedCheck = false;
            this.F103.Size = new System.Drawing.Size(241, 27);
            this.F103.TabIndex = 2;
            this.F103.Tag = "F103";
            this.F103.TextValue = "";
            // 
            // F005
            // 
            this.F005.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.F005.Appearance.Font = new System.Drawing.Font("Times New Roman", 21.75F);
            this.F005.Appearance.Options.UseFont = true;
            this.F005.Appearance.Options.UseTextOptions = true;
            this.F005.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.F005.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F005.EditValue = "--------- Institute of Geological Engineering";
            this.F005.Location = new System.Drawing.Point(20, 517);
            this.F005.Name = "F005";
            this.F005.NeedCheck = false;
            this.F005.Size = new System.Drawing.Size(737, 38);
            this.F005.TabIndex = 4;
            this.F005.Tag = "F005";
            this.F005.TextValue = "--------- Institute of Geological Engineering";
            // 
            // F004
            // 
            this.F004.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.F004.Appearance.Font = new System.Drawing.Font("黑体", 24F);
            this.F004.Appearance.Options.UseFont = true;
            this.F004.Appearance.Options.UseTextOptions = true;
            this.F004.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.F004.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F004.EditValue = "------地质工程勘察院";
            this.F004.Location = new System.Drawing.Point(20, 455);
            this.F004.Name = "F004";
            this.F004.NeedCheck = false;
            this.F004.Size = new System.Drawing.Size(737, 41);
            this.F004.TabIndex = 3;
            this.F004.Tag = "F004";
            this.F004.TextValue = "------地质工程勘察院";
            // 
            // F003
            // 
            this.F003.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.F003.Appearance.Font = new System.Drawing.Font("黑体", 18F);
            this.F003.Appearance.Options.UseFont = true;
            this.F003.Appearance.Options.UseTextOptions = true;
            this.F003.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.F003.DataType = Panda.Reporter.Doc.EnumRPDataType.enumAuto;
            this.F003.EditValue = "（2015年05月07日）";
            this.F003.Location = new System.Drawing.Point(20, 397);
            this.F003.Name = "F003";
            this.F003.NeedCheck = false;
            this.F003.Size = new System.Drawing.Size(737, 32);
            this.F003.TabIndex = 2;
            this.F003.Tag = "F003";
            this.F003.TextValue = "（2015年05月07日）";
            // 
            // F002
            // 
            this.F002.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.F002.Appearance.Font = new System.Drawing.Font("隶书", 36F, System.Drawing.FontStyle.Bold);
            this.F002.Appearance.Options.UseFont = true;
            this.F002.Appearance.Options.UseTextOptions = true;
            this.F002.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.F002.DataType = Panda.Reporter.Doc.EnumRPDataType.enumUnkown;
            this.F002.EditValue = "第三方监测报表";
            this.F002.Location = new System.Drawing.Point(20, 220);
            this.F002.Name = "F002";
            this.F002.NeedCheck = false;
            this.F002.Size = new System.Drawing.Size(737, 59);
            this.F002.TabIndex = 1;
            this.F002.Tag = "F002";
            this.F002.TextValue = "第三方监测报表";
            // 
            // FrontPageSetUI01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "FrontPageSetUI01";
            this.Size = new System.Drawing.Size(775, 705);
            this.Controls.SetChildIndex(this.xtraScrollableControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ckEdit.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private TextEdit03 F001;
    }

}
