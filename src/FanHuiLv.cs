/*
 * Toggles the three odds in one text box between the entered values and values rescaled to a
 * return rate of 89, tracking which set is shown in the caller's ref flag. Switching back copies
 * the two labels' text, so those labels must hold what is to be restored.
 */
using System;
using System.Windows.Forms;

namespace FenXiBiao
{
    /// <summary>
    /// 返还率换算：双击返还率框，把三项赔率按89%的返还率换算显示；再双击还原为记下的原值。
    /// 查看表（FuPanBiao）和复盘表（FuPanBiaoBySelf）共用。
    /// </summary>
    internal static class FanHuiLv
    {
        public static void HuanSuan(TextBox peiLv, TextBox fanHuiLv, Label yuanPeiLv, Label yuanFanHuiLv, ref bool huanSuan)
        {
            if (huanSuan)
            {
                peiLv.Text = yuanPeiLv.Text;
                fanHuiLv.Text = yuanFanHuiLv.Text;
                huanSuan = false;
                return;
            }
            try
            {
                // The box needs three numbers split by single spaces; a missing or empty part
                // throws into the catch, which leaves the text and the flag unchanged.
                string[] t = peiLv.Text.Split(' ');

                double d1 = Convert.ToDouble(t[0]);
                double d2 = Convert.ToDouble(t[1]);
                double d3 = Convert.ToDouble(t[2]);

                // E.g. odds of 2.00 at a rate of 94 give 2*89/94 = 1.89 after F2 rounding.
                double d11 = d1 * 89 / double.Parse(fanHuiLv.Text);
                double d12 = d2 * 89 / double.Parse(fanHuiLv.Text);
                double d13 = d3 * 89 / double.Parse(fanHuiLv.Text);
                huanSuan = true;
                peiLv.Text = d11.ToString("F2") + " " + d12.ToString("F2") + " " + d13.ToString("F2");
                fanHuiLv.Text = "89";
            }
            catch (Exception)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("转化异常，请检查格式");
            }
        }
    }
}
