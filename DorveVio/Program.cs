/*
 * Starts the Windows Forms app: it turns on visual styles, sets up the default language and gives
 * FrmMainViewModel a TCManagerApi, then runs JYfrmMain as the main form.
 */
using System;
using System.Windows.Forms;
using CyvoVel;

namespace DorveVio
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
            MultiLanguage.InitDefaultLanguage();
            FrmMainViewModel.TCManagerApi = new TCManagerApi();
            Application.Run(new JYfrmMain());
        }
    }
}
