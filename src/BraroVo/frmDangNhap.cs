using System.Windows.Forms;

namespace BraroVo
{
    /// <summary>
    /// Đăng nhập: frmMain reads txtTenDangNhap and txtMatKhau and checks them itself.
    /// </summary>
    public partial class frmDangNhap : Form
    {
        public frmDangNhap()
        {
            InitializeComponent();
        }
    }
}
