/*
 * Event handlers for the form: a prediction of 3, 1 or 0 fills a matching two-character
 * double-choice value, review text is cleared with a notice while the update button is disabled, a
 * checkbox shows or hides a panel, and closing asks for confirmation.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : OfficeForm
    {
        #region  事件处理区域。Begin
        private void txtYuCeJieGuo_TextChanged(object sender, EventArgs e)
        {
            // Any other text, including empty, leaves the double-choice box unchanged; for
            // example, typing "1" sets it to "10".
            if (txtYuCeJieGuo.Text == "3")
            {
                txtYuCeJieGuoShuangXuan.Text = "31";
            }
            if (txtYuCeJieGuo.Text == "1")
            {
                txtYuCeJieGuoShuangXuan.Text = "10";
            }
            if (txtYuCeJieGuo.Text == "0")
            {
                txtYuCeJieGuoShuangXuan.Text = "01";
            }
        }
        private void txtFuPan_TextChanged(object sender, EventArgs e)
        {
            if (txtFuPan.TextLength > 0 && btnUpdate.Enabled == false)
            {
                // Clearing the text raises this handler again, but with length zero, so the
                // message is shown only once.
                txtFuPan.Text = "";
                MessageBoxEx.Show("亲，您还是先预测后复盘吧！", "提示");
            }
        }
        private void ckbOtherGongSi_CheckedChanged(object sender, EventArgs e)
        {
            palQiTaGongSi.Visible = this.ckbOtherGongSi.Checked;
        }
        #endregion

        private void FuPanBiaoBySelf_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult.No == DevComponents.DotNetBar.MessageBoxEx.Show("您确定要退出吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Answering No cancels the close and keeps the form open.
                e.Cancel = true;
            }
        }

        private void FuPanBiaoBySelf_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void FuPanBiaoBySelf_Shown(object sender, EventArgs e)
        {
        }
    }
}
