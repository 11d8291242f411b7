/*
 * Copies the Yoyangno app setting into workstation record 1 before any form exists, then runs
 * FrmMain as the application's main window.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using pelnodexModCommon;

namespace garbeLor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            modCommon.WKSREC[1].Yoyangno = ConfigurationManager.AppSettings["Yoyangno"];
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
