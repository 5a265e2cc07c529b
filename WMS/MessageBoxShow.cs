/*
 * Wraps MessageBox.Show in fixed captions, icons and a single OK button: ShowSign shows
 * information under 提示, and ShowWarn shows warnings under 警告.
 */
using System.Windows.Forms;

namespace MessageBoxShowSpace
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class MessageBoxShow
    {
        public static void ShowSign(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarn(string msg)
        {
            MessageBox.Show(msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
