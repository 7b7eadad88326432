using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace BraroVo
{
    /// <summary>
    /// Đọc và ghi CSDL Access: mã khách hàng, thông số PLC theo loại thùng, lịch sử in.
    /// Uses the same connection string as frmMain, built from frmMain.path.
    /// </summary>
    public class AccessData
    {
        string constr = $@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={frmMain.path}";
        /// <summary>
        /// 1 when the last updatethongsoPLC changed a row, else 0.
        /// </summary>
        public int successcmd = 0;

        /// <summary>
        /// Lấy danh sách mã KH
        /// </summary>
        public List<string> laymaKH()
        {
            List<string> ds = new List<string>();
            using (OleDbConnection conn = new OleDbConnection(constr))
            {
                OleDbDataReader dr = taoLenh(conn, "select MaKH from KhachHang order by MaKH").ExecuteReader();
                while (dr.Read())
                    ds.Add(dr.GetString(0));
                dr.Close();
            }
            return ds;
        }

        /// <summary>
        /// Lấy một cột (WidthPulse hoặc DelayPulse) của loại thùng
        /// </summary>
        public string laythongsoPLC(string cot, string loaiThung)
        {
            using (OleDbConnection conn = new OleDbConnection(constr))
                return Convert.ToString(taoLenh(conn, $"select {cot} from ThongSoPLC where LoaiThung = ?", loaiThung).ExecuteScalar());
        }

        public void updatethongsoPLC(string width, string delay, string loaiThung)
        {
            successcmd = chayLenh("update ThongSoPLC set WidthPulse = ?, DelayPulse = ? where LoaiThung = ?", width, delay, loaiThung) > 0 ? 1 : 0;
        }

        /// <summary>
        /// Lưu lịch sử in: thời gian, mã KH, số thùng đã in
        /// </summary>
        public void ThemMoiDuLieu(string maKH, int soluong)
        {
            chayLenh("insert into LichSuIn (ThoiGian, MaKH, SoLuong) values (?, ?, ?)", DateTime.Now, maKH, soluong);
        }

        public void themMaKH(string maKH)
        {
            chayLenh("insert into KhachHang (MaKH) values (?)", maKH);
        }

        public void xoaMaKH(string maKH)
        {
            chayLenh("delete from KhachHang where MaKH = ?", maKH);
        }

        private int chayLenh(string sql, params object[] thamso)
        {
            using (OleDbConnection conn = new OleDbConnection(constr))
                return taoLenh(conn, sql, thamso).ExecuteNonQuery();
        }

        /// <summary>
        /// Opens the connection; the values take the '?' of the text in order.
        /// </summary>
        private OleDbCommand taoLenh(OleDbConnection conn, string sql, params object[] thamso)
        {
            conn.Open();
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            foreach (object o in thamso)
                cmd.Parameters.AddWithValue("?", o);
            return cmd;
        }
    }
}
