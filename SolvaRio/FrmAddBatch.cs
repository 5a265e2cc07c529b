/*
 * Collects a new batch record's fields in a dialog and returns them through the public properties.
 * Load gives ckid to the utxtJwh and utxtSp selectors as their related value, so ckid must be set
 * before the form is shown; a choice in utxtSp then becomes utxtPici's related value. Confirming
 * copies every box into the properties, requires Spid, Jwh and Pihao, and closes with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace SolvaRio
{
    /// <summary>
    /// 创建时间:2020-05-28
    /// 职能:批准帐添加窗体
    /// </summary>
    public partial class FrmAddBatch : CCWin.Skin_VS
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
        /// 批次
        /// </summary>
        public string PiCi { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string Baozhiqi { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public string Yxqz { get; set; }


        public FrmAddBatch()
        {
            InitializeComponent();
        }

        private void FrmAddBatch_Load(object sender, EventArgs e)
        {
            utxtJwh.SetRelationValue(ckid);
            utxtSp.SetRelationValue(ckid);
        }

        /// <summary>
        /// The properties are filled before the checks, so after a warning they still hold the
        /// typed text; only an OK result means the checks passed.
        /// </summary>
        private void TsbSure_Click(object sender, EventArgs e)
        {
            Spid = utxtSp.Text;
            Hsdw = utxtHsdw.Text;
            Jwh = utxtJwh.Text;
            Pihao = utxtBatch.Text;
            PiCi = utxtPici.Text;
            Baozhiqi = udtpBaoZhiQi.Text;
            Yxqz = udtpYxqz.Text;
            if (string.IsNullOrWhiteSpace(Spid))
            {
                MessageBoxShowSpace.MessageBoxShow.ShowWarn("商品不能为空"); return;
            }
            if (string.IsNullOrWhiteSpace(Jwh))
            {
                MessageBoxShowSpace.MessageBoxShow.ShowWarn("架位号不能为空"); return;
            }

            if (string.IsNullOrWhiteSpace(Pihao))
            {
                MessageBoxShowSpace.MessageBoxShow.ShowWarn("批号不能为空"); return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Runs each time utxtSp finishes setting a value, so utxtPici always follows the current
        /// choice.
        /// </summary>
        private void UtxtSp_SetValueOver(object sender, EventArgs e)
        {
            utxtPici.SetRelationValue(utxtSp.Text);
        }

        /// <summary>
        /// Handles both date boxes. Six digits become year-month and eight become year-month-day,
        /// e.g. "20200528" gives "2020-05-28"; other lengths stay as typed. Text that then fails
        /// DateTime.TryParse, such as "2020-13-40", empties the box.
        /// </summary>
        private void udtpBaoZhiQi_KeyDownClick(object sender, EventArgs e)
        {
            TextBox ctr = sender as TextBox;
            string date = ctr.Text;
            if (date.Length == 6)
            {
                date = date.Substring(0, 4) + "-" + date.Substring(4, 2);
            }
            else if (date.Length == 8)
            {
                date = date.Substring(0, 4) + "-" + date.Substring(4, 2) + "-" + date.Substring(6);
            }
            DateTime dateTime;
            if (!DateTime.TryParse(date, out dateTime))
            {
                date = "";
            }
            ctr.Text = date;
        }

    }
}
