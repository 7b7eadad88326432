using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace BraroVo
{
    /// <summary>
    /// Lịch sử In: the runs that btnDung_Click saved (ThemMoiDuLieu), newest first.
    /// </summary>
    public partial class frmLichSuIn : Form
    {
        public frmLichSuIn()
        {
            InitializeComponent();
        }

        private void frmLichSuIn_Load(object sender, EventArgs e)
        {
            try // Nếu lỗi
            {
                OleDbConnection conn = new OleDbConnection($@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={frmMain.path}");
                conn.Open();
                // Rows come newest first. Rows with the same ThoiGian come in no set order, which
                // is why the history test sleeps between its two inserts.
                OleDbCommand cmd = new OleDbCommand("select ThoiGian, MaKH, SoLuong from LichSuIn order by ThoiGian desc", conn);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // GetDateTime, GetString and GetInt32 throw on a null field. The catch then
                    // shows the message, and the rows read before it stay listed.
                    ListViewItem li = new ListViewItem(dr.GetDateTime(0).ToString("dd/MM/yyyy HH:mm:ss")); // Thời gian
                    li.SubItems.Add(dr.GetString(1)); // Mã KH
                    li.SubItems.Add(dr.GetInt32(2).ToString()); // Số thùng
                    lvLichSuIn.Items.Add(li);
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ex) //Nếu có lỗi thì hiển thị ra màn hình
            {
                MessageBox.Show("Đã xảy ra lỗi: " + ex.Message);
            }
        }
    }
}
