/*
 * Runs AccessData's customer-code list, PLC parameter reads and updates, and print-history insert
 * against a fresh database file from CSDL.TaoMoi, which is deleted afterwards.
 */
using System.IO;
using Xunit;

namespace BraroVo.Tests
{
    /// <summary>
    /// AccessData against a fresh database made from the schema.
    /// </summary>
    public class AccessDataTests
    {
        [Fact]
        public void MaKH_ThongSo_CapNhat_LichSu()
        {
            // frmMain.path is static and is set before AccessData is built; the finally block
            // deletes that same file even when an assertion fails.
            frmMain.path = CSDL.TaoMoi();
            try
            {
                AccessData acc = new AccessData();
                Assert.Equal(new[] { "KH01", "KH02" }, acc.laymaKH());
                Assert.Equal("200", acc.laythongsoPLC("WidthPulse", "Vừa"));
                Assert.Equal("400", acc.laythongsoPLC("DelayPulse", "To"));

                acc.updatethongsoPLC("120", "220", "Nhỏ vừa");
                Assert.Equal(1, acc.successcmd);
                Assert.Equal("120", acc.laythongsoPLC("WidthPulse", "Nhỏ vừa"));
                Assert.Equal("220", acc.laythongsoPLC("DelayPulse", "Nhỏ vừa"));
                // An update for a box type with no row in the schema leaves successcmd at 0, while
                // the matched update above gave 1.
                acc.updatethongsoPLC("1", "2", "Không có");
                Assert.Equal(0, acc.successcmd);

                acc.ThemMoiDuLieu("KH02", 42);
                Assert.Equal(new[] { "KH02=42" }, CSDL.LichSuIn(frmMain.path));
            }
            finally
            {
                File.Delete(frmMain.path);
            }
        }
    }
}
