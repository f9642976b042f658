namespace Panda.Reporter.Doc
{
    partial class TextEdit02
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.Label01 = new DevExpress.XtraEditors.LabelControl();
            this.TextEditObj = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ckFixed = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditObj.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckFixed.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Label01
            // 
            this.Label01.AutoSizeMode=DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Label01.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label01.Location = new System.Drawing.Point(0, 0);
            this.Label01.Name = "Label01";
            this.Label01.Size = new System.Drawing.Size(60, 30);
            this.Label01.TabIndex = 0;
            // 
            // TextEditObj
            // 
            this.TextEditObj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextEditObj.Location = new System.Drawing.Point(60, 0);
            this.TextEditObj.Name = "TextEditObj";
            this.TextEditObj.Properties.BorderStyle=DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextEditObj.Size = new System.Drawing.Size(222, 19);
            this.TextEditObj.TabIndex = 1;
            this.TextEditObj.Tag = "";
            this.TextEditObj.EditValueChanged += new System.EventHandler(this.TextEditObj_EditValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ckFixed, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(282, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(78, 30);
            this.tableLayoutPanel1.TabIndex = 3;
            this.tableLayoutPanel1.Visible = false;
            // 
            // ckFixed
            // 
            this.ckFixed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckFixed.Location = new System.Drawing.Point(3, 7);
            this.ckFixed.Name = "ckFixed";
            this.ckFixed.Properties.Caption = "动态生成";
            this.ckFixed.Size = new System.Drawing.Size(72, 19);
            this.ckFixed.TabIndex = 0;
            this.ckFixed.CheckedChanged += new System.EventHandler(this.ckFixed_CheckedChanged);
            // 
            // TextEdit02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TextEditObj);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Label01);
            this.Name = "TextEdit02";
            this.Size = new System.Drawing.Size(360, 30);
            ((System.ComponentModel.ISupportInitialize)(this.TextEditObj.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckFixed.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl Label01;
        public DevExpress.XtraEditors.TextEdit TextEditObj;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit ckFixed;
    }
}
