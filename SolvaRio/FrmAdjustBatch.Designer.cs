namespace SolvaRio
{
    partial class FrmAdjustBatch
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdjustBatch));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.utxtOldPiHao = new SelectForms.UcTextBox();
            this.udtpYxqz = new SelectForms.UcDateTimePicker();
            this.udtpBaoZhiQi = new SelectForms.UcDateTimePicker();
            this.utxtBatch = new SelectForms.UcTextBox();
            this.utxtHsdw = new SelectForms.UcSelectTextBox();
            this.utxtJwh = new SelectForms.UcSelectTextBox();
            this.utxtSp = new SelectForms.UcSelectTextBox();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(8, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(244, 30);
            this.panel1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.tsbSave});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(244, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel1.Text = "批号调整";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(36, 22);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.TsbSave_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.utxtOldPiHao);
            this.panel2.Controls.Add(this.udtpYxqz);
            this.panel2.Controls.Add(this.udtpBaoZhiQi);
            this.panel2.Controls.Add(this.utxtBatch);
            this.panel2.Controls.Add(this.utxtHsdw);
            this.panel2.Controls.Add(this.utxtJwh);
            this.panel2.Controls.Add(this.utxtSp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(8, 69);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(244, 320);
            this.panel2.TabIndex = 1;
            // 
            // utxtOldPiHao
            // 
            this.utxtOldPiHao.BackColor = System.Drawing.Color.Transparent;
            this.utxtOldPiHao.Location = new System.Drawing.Point(14, 102);
            this.utxtOldPiHao.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.utxtOldPiHao.Name = "utxtOldPiHao";
            this.utxtOldPiHao.ReadOnly = false;
            this.utxtOldPiHao.Size = new System.Drawing.Size(214, 30);
            this.utxtOldPiHao.TabIndex = 12;
            this.utxtOldPiHao.Title = "旧批号";
            // 
            // udtpYxqz
            // 
            this.udtpYxqz.BackColor = System.Drawing.Color.Transparent;
            this.udtpYxqz.CustomFormat = "yyyy-MM-dd";
            this.udtpYxqz.Location = new System.Drawing.Point(14, 278);
            this.udtpYxqz.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.udtpYxqz.Name = "udtpYxqz";
            this.udtpYxqz.ShowUpDown = false;
            this.udtpYxqz.Size = new System.Drawing.Size(214, 30);
            this.udtpYxqz.TabIndex = 11;
            this.udtpYxqz.Title = "保质期";
            this.udtpYxqz.Value = new System.DateTime(2020, 6, 1, 10, 10, 21, 205);
            // 
            // udtpBaoZhiQi
            // 
            this.udtpBaoZhiQi.BackColor = System.Drawing.Color.Transparent;
            this.udtpBaoZhiQi.CustomFormat = "yyyy-MM-dd";
            this.udtpBaoZhiQi.Location = new System.Drawing.Point(14, 234);
            this.udtpBaoZhiQi.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.udtpBaoZhiQi.Name = "udtpBaoZhiQi";
            this.udtpBaoZhiQi.ShowUpDown = false;
            this.udtpBaoZhiQi.Size = new System.Drawing.Size(214, 30);
            this.udtpBaoZhiQi.TabIndex = 10;
            this.udtpBaoZhiQi.Title = "生产日期";
            this.udtpBaoZhiQi.Value = new System.DateTime(2020, 6, 1, 10, 10, 21, 213);
            // 
            // utxtBatch
            // 
            this.utxtBatch.BackColor = System.Drawing.Color.Transparent;
            this.utxtBatch.Location = new System.Drawing.Point(14, 190);
            this.utxtBatch.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.utxtBatch.Name = "utxtBatch";
            this.utxtBatch.ReadOnly = false;
            this.utxtBatch.Size = new System.Drawing.Size(214, 30);
            this.utxtBatch.TabIndex = 9;
            this.utxtBatch.Title = "批号";
            // 
            // utxtHsdw
            // 
            this.utxtHsdw.BackColor = System.Drawing.Color.Transparent;
            this.utxtHsdw.Location = new System.Drawing.Point(14, 146);
            this.utxtHsdw.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.utxtHsdw.Name = "utxtHsdw";
            this.utxtHsdw.Proc = "LJT_WMS_BatchAdjust";
            this.utxtHsdw.ProcKey = "ywhsdwid";
            this.utxtHsdw.ProcParam = "@hsdw";
            this.utxtHsdw.ProcText = "ywhsdwmch";
            this.utxtHsdw.ProcType = "选择核算单位";
            this.utxtHsdw.RelationKey = null;
            this.utxtHsdw.Size = new System.Drawing.Size(214, 30);
            this.utxtHsdw.TabIndex = 8;
            this.utxtHsdw.Title = "货主";
            // 
            // utxtJwh
            // 
            this.utxtJwh.BackColor = System.Drawing.Color.Transparent;
            this.utxtJwh.Location = new System.Drawing.Point(14, 58);
            this.utxtJwh.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.utxtJwh.Name = "utxtJwh";
            this.utxtJwh.Proc = "LJT_WMS_BatchAdjust";
            this.utxtJwh.ProcKey = "jwh";
            this.utxtJwh.ProcParam = "@jwh";
            this.utxtJwh.ProcText = "jwh";
            this.utxtJwh.ProcType = "选择架位号";
            this.utxtJwh.RelationKey = "@ckid";
            this.utxtJwh.Size = new System.Drawing.Size(214, 30);
            this.utxtJwh.TabIndex = 7;
            this.utxtJwh.Title = "架位号";
            // 
            // utxtSp
            // 
            this.utxtSp.BackColor = System.Drawing.Color.Transparent;
            this.utxtSp.Location = new System.Drawing.Point(14, 14);
            this.utxtSp.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.utxtSp.Name = "utxtSp";
            this.utxtSp.Proc = "LJT_WMS_BatchAdjust";
            this.utxtSp.ProcKey = "spid";
            this.utxtSp.ProcParam = "@spid";
            this.utxtSp.ProcText = "spmch";
            this.utxtSp.ProcType = "选择商品";
            this.utxtSp.RelationKey = "@ckid";
            this.utxtSp.Size = new System.Drawing.Size(214, 30);
            this.utxtSp.TabIndex = 6;
            this.utxtSp.Title = "商品";
            this.utxtSp.SetValueOver += new System.EventHandler(this.UtxtSp_SetValueOver);
            // 
            // FrmAdjustBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(260, 397);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdjustBatch";
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.Text = "批号调整";
            this.Load += new System.EventHandler(this.FrmAdjustBatch_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private SelectForms.UcDateTimePicker udtpYxqz;
        private SelectForms.UcDateTimePicker udtpBaoZhiQi;
        private SelectForms.UcTextBox utxtBatch;
        private SelectForms.UcSelectTextBox utxtHsdw;
        private SelectForms.UcSelectTextBox utxtJwh;
        private SelectForms.UcSelectTextBox utxtSp;
        private SelectForms.UcTextBox utxtOldPiHao;
    }
}
