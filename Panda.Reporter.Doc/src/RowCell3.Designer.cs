namespace Panda.Reporter.Doc
{
    partial class RowCell3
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
        /// 设计器支持所需的方法 - 不要
        ///修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.F111 = new Panda.Reporter.Doc.TextEdit02();
            this.F113 = new Panda.Reporter.Doc.TextEdit02();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.Controls.Add(this.F111, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.F113, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(634, 24);
            this.tableLayoutPanel4.TabIndex = 17;
            // 
            // F111
            // 
            this.F111.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F111.EditValue = "";
            this.F111.Location = new System.Drawing.Point(3, 3);
            this.F111.Name = "F111";
            this.F111.Size = new System.Drawing.Size(205, 18);
            this.F111.TabIndex = 0;
            this.F111.Tag = "F111";
            // 
            // F113
            // 
            this.F113.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F113.EditValue = "";
            this.F113.Location = new System.Drawing.Point(425, 3);
            this.F113.Name = "F113";
            this.F113.Size = new System.Drawing.Size(206, 18);
            this.F113.TabIndex = 2;
            this.F113.Tag = "F113";
            // 
            // RowCell3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel4);
            this.Name = "RowCell3";
            this.Size = new System.Drawing.Size(634, 64);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TextEdit02 F111;
        private TextEdit02 F113;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    }
}
