using System;
using System.Configuration;
using System.Windows.Forms;

namespace BraroVo
{
    static class Program
    {
        /// <summary>
        /// Điểm vào chính của ứng dụng.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // frmMain builds constr from path in its field initialiser, so the path is set first.
            frmMain.path = ConfigurationManager.AppSettings["DuongDanCSDL"];
            Application.Run(new frmMain());
        }
    }
}
