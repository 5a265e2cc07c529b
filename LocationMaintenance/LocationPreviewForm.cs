/*
 * Shows the text of a StringBuilder, handed over at construction, in a read-only, scrolling
 * multiline box that fills the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace LocationMaintenance
{
    public class LocationPreviewForm : CCWin.Skin_VS
    {
        private IContainer components;
        private Panel panel1;
        private TextBox textBox1;

        public LocationPreviewForm(StringBuilder sb)
        {
            InitializeComponent();
            // The text is copied once here, so later changes to sb do not appear.
            textBox1.Text = sb.ToString();
        }
        private void LocationPreviewForm_Load(object sender, EventArgs e)
        {
            // On load the caret goes to the start with nothing selected, so the text does not
            // appear highlighted.
            textBox1.SelectionStart = 0;
            textBox1.SelectionLength = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.textBox1 = new TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(8, 39);
            this.panel1.Margin = new Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(752, 499);
            this.panel1.TabIndex = 0;
            //
            // textBox1
            //
            this.textBox1.BackColor = SystemColors.Window;
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.ForeColor = Color.Black;
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Margin = new Padding(4, 4, 4, 4);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new Size(752, 499);
            this.textBox1.TabIndex = 0;
            //
            // LocationPreviewForm
            //
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(768, 546);
            this.Controls.Add(this.panel1);
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "LocationPreviewForm";
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.Text = " 架位号预览";
            this.Load += new EventHandler(this.LocationPreviewForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
