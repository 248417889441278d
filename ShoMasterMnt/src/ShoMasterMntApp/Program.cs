/*
 * Starts the Windows Forms application with visual styles enabled and GDI+-compatible text
 * rendering off by default, running Fr_ShoMasterMnt as the main form.
 */
using System;
using System.Windows.Forms;

namespace ShoMasterMntApp
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Fr_ShoMasterMnt());
        }
    }
}
