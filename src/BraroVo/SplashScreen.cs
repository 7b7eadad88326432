using System.Windows.Forms;

namespace BraroVo
{
    /// <summary>
    /// Màn hình chờ lúc khởi động: frmMain runs it on its own thread for two seconds.
    /// </summary>
    public partial class SplashScreen : Form
    {
        public SplashScreen()
        {
            InitializeComponent();
        }
    }
}
