namespace SolvaRio
{
    partial class FrmAddBatch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddBatch));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSure = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.udtpYxqz = new SelectForms.UcTextBox();
            this.udtpBaoZhiQi = new SelectForms.UcTextBox();
            this.utxtPici = new SelectForms.UcSelectTextBox();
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
            this.panel1.Size = new System.Drawing.Size(227, 30);
            this.panel1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.tsbSure});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(227, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel1.Text = "批号添加";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSure
            // 
            this.tsbSure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSure.Image = ((System.Drawing.Image)(resources.GetObject("tsbSure.Image")));
            this.tsbSure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSure.Name = "tsbSure";
            this.tsbSure.Size = new System.Drawing.Size(36, 22);
            this.tsbSure.Text = "确认";
            this.tsbSure.Click += new System.EventHandler(this.TsbSure_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.udtpYxqz);
            this.panel2.Controls.Add(this.udtpBaoZhiQi);
            this.panel2.Controls.Add(this.utxtPici);
            this.panel2.Controls.Add(this.utxtBatch);
            this.panel2.Controls.Add(this.utxtHsdw);
            this.panel2.Controls.Add(this.utxtJwh);
            this.panel2.Controls.Add(this.utxtSp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(8, 69);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 336);
            this.panel2.TabIndex = 1;
            // 
            // udtpYxqz
            // 
            this.udtpYxqz.BackColor = System.Drawing.Color.Transparent;
            this.udtpYxqz.Location = new System.Drawing.Point(6, 288);
            this.udtpYxqz.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.udtpYxqz.Name = "udtpYxqz";
            this.udtpYxqz.ReadOnly = false;
            this.udtpYxqz.Size = new System.Drawing.Size(214, 30);
            this.udtpYxqz.TabIndex = 8;
            this.udtpYxqz.Title = "有效期至";
            this.udtpYxqz.KeyDownClick += new System.EventHandler(this.udtpBaoZhiQi_KeyDownClick);
            // 
            // udtpBaoZhiQi
            // 
            this.udtpBaoZhiQi.BackColor = System.Drawing.Color.Transparent;
            this.udtpBaoZhiQi.Location = new System.Drawing.Point(6, 243);
            this.udtpBaoZhiQi.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.udtpBaoZhiQi.Name = "udtpBaoZhiQi";
            this.udtpBaoZhiQi.ReadOnly = false;
            this.udtpBaoZhiQi.Size = new System.Drawing.Size(214, 30);
            this.udtpBaoZhiQi.TabIndex = 7;
            this.udtpBaoZhiQi.Title = "生产日期";
            this.udtpBaoZhiQi.KeyDownClick += new System.EventHandler(this.udtpBaoZhiQi_KeyDownClick);
            // 
            // utxtPici
            // 
            this.utxtPici.BackColor = System.Drawing.Color.Transparent;
            this.utxtPici.Location = new System.Drawing.Point(6, 198);
            this.utxtPici.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.utxtPici.Name = "utxtPici";
            this.utxtPici.Proc = "LJT_WMS_BatchAdjust";
            this.utxtPici.ProcKey = "pici";
            this.utxtPici.ProcParam = "@pici";
            this.utxtPici.ProcText = "pici";
            this.utxtPici.ProcType = "选择批次";
            this.utxtPici.RelationKey = "@spid";
            this.utxtPici.Size = new System.Drawing.Size(214, 30);
            this.utxtPici.TabIndex = 6;
            this.utxtPici.Title = "批次";
            // 
            // utxtBatch
            // 
            this.utxtBatch.BackColor = System.Drawing.Color.Transparent;
            this.utxtBatch.Location = new System.Drawing.Point(6, 153);
            this.utxtBatch.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.utxtBatch.Name = "utxtBatch";
            this.utxtBatch.ReadOnly = false;
            this.utxtBatch.Size = new System.Drawing.Size(214, 30);
            this.utxtBatch.TabIndex = 3;
            this.utxtBatch.Title = "批号";
            // 
            // utxtHsdw
            // 
            this.utxtHsdw.BackColor = System.Drawing.Color.Transparent;
            this.utxtHsdw.Location = new System.Drawing.Point(6, 108);
            this.utxtHsdw.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.utxtHsdw.Name = "utxtHsdw";
            this.utxtHsdw.Proc = "LJT_WMS_BatchAdjust";
            this.utxtHsdw.ProcKey = "ywhsdwid";
            this.utxtHsdw.ProcParam = "@hsdw";
            this.utxtHsdw.ProcText = "ywhsdwmch";
            this.utxtHsdw.ProcType = "选择核算单位";
            this.utxtHsdw.RelationKey = null;
            this.utxtHsdw.Size = new System.Drawing.Size(214, 30);
            this.utxtHsdw.TabIndex = 2;
            this.utxtHsdw.Title = "货主";
            // 
            // utxtJwh
            // 
            this.utxtJwh.BackColor = System.Drawing.Color.Transparent;
            this.utxtJwh.Location = new System.Drawing.Point(6, 63);
            this.utxtJwh.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.utxtJwh.Name = "utxtJwh";
            this.utxtJwh.Proc = "LJT_WMS_BatchAdjust";
            this.utxtJwh.ProcKey = "jwh";
            this.utxtJwh.ProcParam = "@jwh";
            this.utxtJwh.ProcText = "jwh";
            this.utxtJwh.ProcType = "选择架位号";
            this.utxtJwh.RelationKey = "@ckid";
            this.utxtJwh.Size = new System.Drawing.Size(214, 30);
            this.utxtJwh.TabIndex = 1;
            this.utxtJwh.Title = "架位号";
            // 
            // utxtSp
            // 
            this.utxtSp.BackColor = System.Drawing.Color.Transparent;
            this.utxtSp.Location = new System.Drawing.Point(6, 18);
            this.utxtSp.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.utxtSp.Name = "utxtSp";
            this.utxtSp.Proc = "LJT_WMS_BatchAdjust";
            this.utxtSp.ProcKey = "spid";
            this.utxtSp.ProcParam = "@spid";
            this.utxtSp.ProcText = "spmch";
            this.utxtSp.ProcType = "选择商品";
            this.utxtSp.RelationKey = "@ckid";
            this.utxtSp.Size = new System.Drawing.Size(214, 30);
            this.utxtSp.TabIndex = 0;
            this.utxtSp.Title = "商品";
            this.utxtSp.SetValueOver += new System.EventHandler(this.UtxtSp_SetValueOver);
            // 
            // FrmAddBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(243, 413);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddBatch";
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.Text = "批号添加";
            this.Load += new System.EventHandler(this.FrmAddBatch_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbSure;
        private System.Windows.Forms.Panel panel2;
        private SelectForms.UcTextBox utxtBatch;
        private SelectForms.UcSelectTextBox utxtHsdw;
        private SelectForms.UcSelectTextBox utxtJwh;
        private SelectForms.UcSelectTextBox utxtSp;
        private SelectForms.UcSelectTextBox utxtPici;
        private SelectForms.UcTextBox udtpYxqz;
        private SelectForms.UcTextBox udtpBaoZhiQi;
    }
}
