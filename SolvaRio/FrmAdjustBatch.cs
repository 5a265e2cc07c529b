/*
 * Collects the fields for adjusting a batch record in a dialog and returns them through the public
 * properties. Load gives ckid to the utxtJwh and utxtSp selectors as their related value, so ckid
 * must be set before the form is shown. Choosing an item in utxtSp fills utxtOldPiHao, utxtJwh and
 * both date pickers from the selected row. Saving copies every box into the properties, requires
 * only Spid and Pihao, and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WMS;

namespace SolvaRio
{
    /// <summary>
    /// 创建时间:2020-06-01
    /// 职能:批准帐调整窗体
    /// </summary>
    public partial class FrmAdjustBatch : CCWin.Skin_VS
    {


        /// <summary>
        /// 仓库id
        /// </summary>
        public string ckid { get; set; }
        /// <summary>
        /// 商品id
        /// </summary>
        public string Spid { get; set; }
        /// <summary>
        /// 架位
        /// </summary>
        public string Jwh { get; set; }
        /// <summary>
        /// 核算单位
        /// </summary>
        public string Hsdw { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string Pihao { get; set; }
        /// <summary>
        /// 原批号
        /// </summary>
        public string OldPihao { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string Baozhiqi { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public string Yxqz { get; set; }


        public FrmAdjustBatch()
        {
            InitializeComponent();
        }

        private void FrmAdjustBatch_Load(object sender, EventArgs e)
        {
            utxtJwh.SetRelationValue(ckid);
            utxtSp.SetRelationValue(ckid);
        }

        /// <summary>
        /// The properties are set before validation, so a warning leaves them holding the typed
        /// text; Jwh, Hsdw and OldPihao may stay blank here.
        /// </summary>
        private void TsbSave_Click(object sender, EventArgs e)
        {
            Spid = utxtSp.Text;
            Hsdw = utxtHsdw.Text;
            Jwh = utxtJwh.Text;
            Pihao = utxtBatch.Text;
            Baozhiqi = udtpBaoZhiQi.Text;
            Yxqz = udtpYxqz.Text;
            OldPihao = utxtOldPiHao.Text;
            if (string.IsNullOrWhiteSpace(Spid))
            {
                MessageBoxShowSpace.MessageBoxShow.ShowWarn("商品不能为空"); return;
            }

            if (string.IsNullOrWhiteSpace(Pihao))
            {
                MessageBoxShowSpace.MessageBoxShow.ShowWarn("批号不能为空"); return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void UtxtSp_SetValueOver(object sender, EventArgs e)
        {
            // Only the selector's own event argument carries the chosen DataRow; any other
            // argument or a missing row leaves every box untouched.
            var txtEventArg = e as SelectForms.UcSelectTextBox.UtxtEventArg;
            if (txtEventArg == null)
            {
                return;
            }

            DataRow dr = txtEventArg.DataRow;
            if (dr == null)
            {
                return;
            }

            // A null result from TryGet passes through ?. as null and is assigned as is, so these
            // two boxes are overwritten even when the row lacks a value, unlike the dates below.
            utxtOldPiHao.Text = dr.TryGet("pihao")?.ToString();
            utxtJwh.Text = dr.TryGet("jwh")?.ToString();
            // A row without a production or expiry date leaves that date as it is.
            DateTime dateTime;
            if (DateTime.TryParse(dr.TryGet("baozhiqi")?.ToString(), out dateTime))
            {
                udtpBaoZhiQi.Value = dateTime;
            }
            if (DateTime.TryParse(dr.TryGet("sxrq")?.ToString(), out dateTime))
            {
                udtpYxqz.Value = dateTime;
            }
        }
    }
}
