/*
 * Starts the Windows Forms app on an STA thread with visual styles, running Login as the main form
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace FenXiBiao
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }
    }
}
