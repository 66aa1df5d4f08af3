/*
 * Starts the application: sets the WinForms rendering defaults, runs the serial-number check,
 * clears clsCommon.DEF_DEMO_DEMO_FLAG and sets gProtect_Flag only when that check returns 1, then
 * shows frm_Main until it closes.
 */
using System;
using System.Windows.Forms;

namespace MTFAnalysis
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイント
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This has to run before any window is created, or WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);

            //ライセンス確認　1の時のみ製品版、それ以外はDEMO版で動作する
            int nRet = new InsPlot2D.clsSirialNumbers().Sirial_Numbers(clsCommon.mTyrSirialGrup, ref clsCommon.mSirialSubNumber, clsCommon.gAppName_String, clsCommon.gCPU_LICENSE_FLAG);
            if (nRet == 1)
            {
                clsCommon.DEF_DEMO_DEMO_FLAG = false;
                clsCommon.gProtect_Flag = "OK";
            }

            Application.Run(new frm_Main());
        }
    }
}
