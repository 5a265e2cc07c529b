/*
 * Lists pallets returned by a stored procedure, prints their pallet numbers and deletes single
 * pallets. A query passes the start, end and state filters to the procedure, keeps the result in
 * dtSource and binds it to dgvMain. Printing walks dtSource and sends each PalletId to the
 * PrintDll held in print. Load creates that PrintDll, and the design and switch handlers replace
 * it. Batch and delete actions re-run the query by clicking the Select button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using AllCanPaint;
using SelectForms;
using WMS;
using WMS.Class;

namespace LocationMaintenance
{
	public class FrmTray : Form
	{
		readonly string proc = "LJT_WMS_TuoPan";

		private IContainer components;
		private Panel panel1;
		private Panel panel2;
		private Panel panel3;
		private ToolStrip toolStrip1;
		private ToolStripLabel toolStripLabel1;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton tsbSelect;
		private ToolStripDropDownButton tsbPrint;
		private ToolStripMenuItem tsmPrint;
		private ToolStripMenuItem tsmPrintDesgin;
		private ToolStripMenuItem tsbChangePrintMethod;
		private ToolStripLabel tsbPrintMethodName;
		private ToolStripButton tsbBatchMethod;
		private ToolStripSeparator toolStripSeparator2;
		private UcTextBox utxtStart;
		private ToolStripSeparator toolStripSeparator3;
		private DataGridView dgvMain;
		private UcTextBox utxtEnd;
		private UcCombox ucmbState;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem tsmDelete;

		public FrmTray()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stays null until FrmTray_Load runs, and is rebuilt whenever the scheme is designed or
		/// switched.
		/// </summary>
		PrintDll print;
		private void FrmTray_Load(object sender, EventArgs e)
		{

			// Static EditorForm scheme fields are set first, because PrintDll is then built from
			// FangAnID.
			EditorForm.FangAnID = "TuoPan1";
			EditorForm.MoKuaiID = "TuoPan";
			EditorForm.DaYinFangAn = "托盘初始方案";

			print = new PrintDll(EditorForm.FangAnID);

			tsbPrintMethodName.Text = EditorForm.DaYinFangAn;
		}

		/// <summary>
		/// Holds the last procedure result, and printing iterates it, so a print covers every row
		/// of the last query rather than the grid's selection.
		/// </summary>
		DataTable dtSource;
		private void TsbSelect_Click(object sender, EventArgs e)
		{
			try
			{
				SqlRun.SqlExec sql = new SqlRun.SqlExec(WMS.PubVar.sqlstr);
				// The text of the filter boxes is passed unchanged, so any filtering is left to
				// the procedure.
				dtSource = sql.RunProcedureDR(proc, new SqlParameter("@type", "查询")
					, new SqlParameter("@start", utxtStart.Text)
					, new SqlParameter("@end", utxtEnd.Text)
					, new SqlParameter("@is_zx", ucmbState.Text));

				PubMethods.dtvNew(dtSource, ref dgvMain);
			}
			catch (Exception ex)
			{
				// If the call throws, dtSource keeps its previous rows and the error is logged.
				LogHelper.WriteErrorMsg("查询托盘号", ex, true);
			}
		}


		private void TsmPrintDesgin_Click(object sender, EventArgs e)
		{
			EditorForm editorForm = new EditorForm();
			editorForm.SetCanAddNew(true);
			editorForm.ShowDialog();

			// Once the designer closes, the label and print engine are rebuilt from whatever
			// static scheme values the dialog left.
			tsbPrintMethodName.Text = EditorForm.DaYinFangAn;
			print = new PrintDll(EditorForm.FangAnID);
		}

		private void TsbChangePrintMethod_Click(object sender, EventArgs e)
		{
			XZFangAn xzFangAn = new XZFangAn();
			xzFangAn.OnlySelect(true);

			if (xzFangAn.ShowDialog() == DialogResult.OK)
			{
				tsbPrintMethodName.Text = EditorForm.DaYinFangAn;

				print = new PrintDll(xzFangAn.FangAnID);
			}
		}

		private void TsmPrint_Click(object sender, EventArgs e)
		{
			// Does nothing before the first query or after a query that returned no rows.
			if (dtSource == null || dtSource.Rows.Count == 0)
			{
				return;
			}
			foreach (DataRow item in dtSource.Rows)
			{
				// A row with a missing or blank PalletId is skipped, and each other row gets its
				// own SetDYCiShu call with a count of 1, then a print call.
				string strPalletid = item.TryGet("PalletId")?.ToString();
				if (string.IsNullOrWhiteSpace(strPalletid))
				{
					continue;
				}
				print.SetDYCiShu(strPalletid, 1, false);
				print.print();
			}
		}

		private void TsbBatchMethod_Click(object sender, EventArgs e)
		{
			FrmTuoPanBatch frmTuoPanBatch = new FrmTuoPanBatch();
			if (frmTuoPanBatch.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// The grid is refreshed only when the batch dialog returns OK.
			tsbSelect.PerformClick();
		}

		private void TsmDelete_Click(object sender, EventArgs e)
		{
			try
			{
				// The null-conditional chain yields null when no row is current or the cell is
				// empty, so the method returns without calling the procedure.
				string strPalletid = this.dgvMain.CurrentRow?.Cells["PalletId"].Value?.ToString();
				if (string.IsNullOrWhiteSpace(strPalletid))
				{
					return;
				}

				SqlRun.SqlExec sql = new SqlRun.SqlExec(WMS.PubVar.sqlstr);
				dtSource = sql.RunProcedureDR(proc, new SqlParameter("@type", "删除")
					, new SqlParameter("@PalletId", strPalletid));

				MessageBoxShowSpace.MessageBoxShow.ShowSign("执行成功！");
				// Re-queries so the deleted pallet drops out of the grid.
				tsbSelect.PerformClick();
			}
			catch (Exception ex)
			{
				LogHelper.WriteErrorMsg("查询托盘号", ex, true);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docks the toolbar panel at the top with the filter panel below it, and the grid fills
		/// the rest; the grid's context menu holds the delete item.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTray));
			DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
			this.panel1 = new Panel();
			this.toolStrip1 = new ToolStrip();
			this.toolStripLabel1 = new ToolStripLabel();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.tsbSelect = new ToolStripButton();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.tsbPrint = new ToolStripDropDownButton();
			this.tsmPrint = new ToolStripMenuItem();
			this.tsmPrintDesgin = new ToolStripMenuItem();
			this.tsbChangePrintMethod = new ToolStripMenuItem();
			this.tsbPrintMethodName = new ToolStripLabel();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.tsbBatchMethod = new ToolStripButton();
			this.panel2 = new Panel();
			this.panel3 = new Panel();
			this.dgvMain = new DataGridView();
			this.ucmbState = new UcCombox();
			this.utxtEnd = new UcTextBox();
			this.utxtStart = new UcTextBox();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.tsmDelete = new ToolStripMenuItem();
			this.panel1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((ISupportInitialize)this.dgvMain).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			// panel1
			//
			this.panel1.Controls.Add(this.toolStrip1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(800, 30);
			this.panel1.TabIndex = 0;
			//
			// toolStrip1
			//
			this.toolStrip1.ImageScalingSize = new Size(20, 20);
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
				this.toolStripLabel1,
				this.toolStripSeparator1,
				this.tsbSelect,
				this.toolStripSeparator3,
				this.tsbPrint,
				this.tsbPrintMethodName,
				this.toolStripSeparator2,
				this.tsbBatchMethod});
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(800, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			//
			// toolStripLabel1
			//
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new Size(56, 22);
			this.toolStripLabel1.Text = "托盘管理";
			//
			// toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 25);
			//
			// tsbSelect
			//
			this.tsbSelect.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsbSelect.ImageTransparentColor = Color.Magenta;
			this.tsbSelect.Name = "tsbSelect";
			this.tsbSelect.Size = new Size(36, 22);
			this.tsbSelect.Text = "查询";
			this.tsbSelect.Click += new EventHandler(this.TsbSelect_Click);
			//
			// toolStripSeparator3
			//
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(6, 25);
			//
			// tsbPrint
			//
			this.tsbPrint.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsbPrint.DropDownItems.AddRange(new ToolStripItem[] {
				this.tsmPrint,
				this.tsmPrintDesgin,
				this.tsbChangePrintMethod});
			this.tsbPrint.Image = (Image)resources.GetObject("tsbPrint.Image");
			this.tsbPrint.ImageTransparentColor = Color.Magenta;
			this.tsbPrint.Name = "tsbPrint";
			this.tsbPrint.Size = new Size(81, 22);
			this.tsbPrint.Text = "打印托盘号";
			//
			// tsmPrint
			//
			this.tsmPrint.Name = "tsmPrint";
			this.tsmPrint.Size = new Size(148, 22);
			this.tsmPrint.Text = "打印托盘号";
			this.tsmPrint.Click += new EventHandler(this.TsmPrint_Click);
			//
			// tsmPrintDesgin
			//
			this.tsmPrintDesgin.Name = "tsmPrintDesgin";
			this.tsmPrintDesgin.Size = new Size(148, 22);
			this.tsmPrintDesgin.Text = "设计打印方案";
			this.tsmPrintDesgin.Click += new EventHandler(this.TsmPrintDesgin_Click);
			//
			// tsbChangePrintMethod
			//
			this.tsbChangePrintMethod.Name = "tsbChangePrintMethod";
			this.tsbChangePrintMethod.Size = new Size(148, 22);
			this.tsbChangePrintMethod.Text = "切换打印方案";
			this.tsbChangePrintMethod.Click += new EventHandler(this.TsbChangePrintMethod_Click);
			//
			// tsbPrintMethodName
			//
			this.tsbPrintMethodName.Name = "tsbPrintMethodName";
			this.tsbPrintMethodName.Size = new Size(0, 22);
			//
			// toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(6, 25);
			//
			// tsbBatchMethod
			//
			this.tsbBatchMethod.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsbBatchMethod.Image = (Image)resources.GetObject("tsbBatchMethod.Image");
			this.tsbBatchMethod.ImageTransparentColor = Color.Magenta;
			this.tsbBatchMethod.Name = "tsbBatchMethod";
			this.tsbBatchMethod.Size = new Size(60, 22);
			this.tsbBatchMethod.Text = "批量操作";
			this.tsbBatchMethod.Click += new EventHandler(this.TsbBatchMethod_Click);
			//
			// panel2
			//
			this.panel2.Controls.Add(this.ucmbState);
			this.panel2.Controls.Add(this.utxtEnd);
			this.panel2.Controls.Add(this.utxtStart);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(0, 30);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(800, 41);
			this.panel2.TabIndex = 1;
			//
			// panel3
			//
			this.panel3.Controls.Add(this.dgvMain);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Location = new Point(0, 71);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(800, 379);
			this.panel3.TabIndex = 2;
			//
			// dgvMain
			//
			alternatingStyle.BackColor = Color.FromArgb(224, 224, 224);
			this.dgvMain.AlternatingRowsDefaultCellStyle = alternatingStyle;
			this.dgvMain.BackgroundColor = Color.White;
			this.dgvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvMain.ContextMenuStrip = this.contextMenuStrip1;
			this.dgvMain.Dock = DockStyle.Fill;
			this.dgvMain.Location = new Point(0, 0);
			this.dgvMain.Name = "dgvMain";
			this.dgvMain.RowTemplate.Height = 23;
			this.dgvMain.Size = new Size(800, 379);
			this.dgvMain.TabIndex = 0;
			//
			// ucmbState
			//
			this.ucmbState.HasAll = true;
			this.ucmbState.Location = new Point(474, 5);
			this.ucmbState.Margin = new Padding(2, 2, 2, 2);
			this.ucmbState.Name = "ucmbState";
			this.ucmbState.Size = new Size(214, 30);
			this.ucmbState.TabIndex = 2;
			this.ucmbState.Title = "状态";
			//
			// utxtEnd
			//
			this.utxtEnd.BackColor = Color.Transparent;
			this.utxtEnd.Location = new Point(256, 5);
			this.utxtEnd.Margin = new Padding(2, 2, 2, 2);
			this.utxtEnd.Name = "utxtEnd";
			this.utxtEnd.ReadOnly = false;
			this.utxtEnd.Size = new Size(214, 30);
			this.utxtEnd.TabIndex = 1;
			this.utxtEnd.Title = "截止托盘号";
			//
			// utxtStart
			//
			this.utxtStart.BackColor = Color.Transparent;
			this.utxtStart.Location = new Point(11, 5);
			this.utxtStart.Margin = new Padding(2, 2, 2, 2);
			this.utxtStart.Name = "utxtStart";
			this.utxtStart.ReadOnly = false;
			this.utxtStart.Size = new Size(214, 30);
			this.utxtStart.TabIndex = 0;
			this.utxtStart.Title = "开始托盘号";
			//
			// contextMenuStrip1
			//
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
				this.tsmDelete});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(181, 48);
			//
			// tsmDelete
			//
			this.tsmDelete.Name = "tsmDelete";
			this.tsmDelete.Size = new Size(180, 22);
			this.tsmDelete.Text = "删除托盘";
			this.tsmDelete.Click += new EventHandler(this.TsmDelete_Click);
			//
			// FrmTray
			//
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(800, 450);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "FrmTray";
			this.ShowIcon = false;
			this.Text = "托盘管理";
			this.Load += new EventHandler(this.FrmTray_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((ISupportInitialize)this.dgvMain).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
