/*
 * Creates a batch of pallets: the count typed in the box must be a whole number above zero, and is
 * then passed as @count to the LJT_WMS_TuoPan procedure with @type 批量新增. The dialog closes with OK
 * only once the procedure has run. On a bad count or a failed call it warns and stays open.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SelectForms;
using WMS.Class;

namespace LocationMaintenance
{
	/// <summary>
	/// Batch pallet creation: inserts the entered number of pallets with the next free numbers and
	/// closes with OK.
	/// </summary>
	public class FrmTuoPanBatch : Form
	{
		readonly string proc = "LJT_WMS_TuoPan";

		private ToolStrip toolStrip1;
		private ToolStripButton tsbSure;
		private UcTextBox utxtCount;

		public FrmTuoPanBatch()
		{
			InitializeComponent();
		}

		private void TsbSure_Click(object sender, EventArgs e)
		{
			int count;
			// TryParse turns down "" and "abc", and the count <= 0 check turns down "0" and "-1",
			// so the procedure is never reached with those inputs.
			if (!int.TryParse(utxtCount.Text, out count) || count <= 0)
			{
				MessageBoxShowSpace.MessageBoxShow.ShowWarn("数量必须是大于0的整数");
				return;
			}
			try
			{
				SqlRun.SqlExec sql = new SqlRun.SqlExec(WMS.PubVar.sqlstr);
				// Only @type and @count are set here; RunProcedureDR gives the procedure's other
				// parameters NULL.
				sql.RunProcedureDR(proc, new SqlParameter("@type", "批量新增")
					, new SqlParameter("@count", count));

				// DialogResult is set only after the procedure returns, so a caller sees OK only
				// when the insert ran.
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (Exception ex)
			{
				// With show set to true the error is logged and shown, and DialogResult stays
				// unset, so the dialog remains open for another try.
				LogHelper.WriteErrorMsg("批量新增托盘", ex, true);
			}
		}

		private void InitializeComponent()
		{
			this.toolStrip1 = new ToolStrip();
			this.tsbSure = new ToolStripButton();
			this.utxtCount = new UcTextBox();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			// toolStrip1
			//
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
				this.tsbSure});
			this.toolStrip1.Name = "toolStrip1";
			//
			// tsbSure
			//
			this.tsbSure.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsbSure.Name = "tsbSure";
			this.tsbSure.Text = "确认";
			this.tsbSure.Click += new EventHandler(this.TsbSure_Click);
			//
			// utxtCount
			//
			this.utxtCount.Location = new Point(11, 35);
			this.utxtCount.Name = "utxtCount";
			this.utxtCount.Title = "数量";
			//
			// FrmTuoPanBatch
			//
			this.BackColor = Color.White;
			this.ClientSize = new Size(240, 80);
			this.Controls.Add(this.utxtCount);
			this.Controls.Add(this.toolStrip1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmTuoPanBatch";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "批量操作";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
