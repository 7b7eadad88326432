using System;
using System.Windows.Forms;

namespace BraroVo
{
    /// <summary>
    /// Danh sách khách hàng: the codes in the database, add one, delete one. cbbMaKH reloads
    /// them on its next click.
    /// </summary>
    public partial class DSKhachHang : Form
    {
        AccessData acc = new AccessData();

        public DSKhachHang()
        {
            InitializeComponent();
        }

        private void DSKhachHang_Load(object sender, EventArgs e)
        {
            taiMaKH();
        }

        /// <summary>
        /// Load mã KH
        /// </summary>
        private void taiMaKH()
        {
            lstMaKH.Items.Clear();
            foreach (string s in acc.laymaKH())
            {
                lstMaKH.Items.Add(s);
            }
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMaKH.Text.Trim()))
            {
                MessageBox.Show("Không được để trống mã khách hàng");
                return;
            }
            try // Mã đã có thì báo lỗi
            {
                acc.themMaKH(txtMaKH.Text.Trim());
                txtMaKH.Clear();
                taiMaKH();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Đã xảy ra lỗi: " + ex.Message);
            }
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (lstMaKH.SelectedIndex != -1)
            {
                acc.xoaMaKH(lstMaKH.SelectedItem.ToString());
                taiMaKH();
            }
        }
    }
}
