using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BraroVo.Tests
{
    /// <summary>
    /// The rules that the operator's work rests on: the fault and warning panels, and the power
    /// command.
    /// </summary>
    public class QuyTacTests
    {
        [Fact]
        public void BangLoiVaCanhBao_MoiBangTheoCoCuaMinh()
        {
            using (ManHinh m = new ManHinh())
            {
                // Each entry is kind|id|flag|text: F entries fill the fault panel, W entries the
                // warning panel, and flag 1 marks one that cannot be cleared.
                m.MayIn.Them("F|101|0|Kẹt giấy");
                m.MayIn.Them("W|201|1|Nhiệt độ cao");
                m.MayIn.Them("W|202|1|Dung môi thấp");
                m.Chay();
                m.Cho(() => m.Chu("lblWarnning") == "ĐANG CÓ 2 CẢNH BÁO", "warning header");
                Assert.Equal("Các lỗi có thể xóa", m.Chu("lblXoaLoi"));
                Assert.True(m.Bat("btnXoaLoi"));
                // Two warnings flagged 1 give this count of 2 and disable the warning Xóa, while
                // the one fault flagged 0 keeps its Xóa enabled.
                Assert.Equal("Có 2lỗi không thể Xóa", m.Chu("lblXoaCanhBao"));
                Assert.False(m.Bat("btnXoaCanhBao"));

                // FLT: the count, then id/flag/text triples; two faults that cannot be cleared
                // disable the fault panel's Xóa.
                m.MayIn.Them("F|102|1|Hỏng đầu in");
                m.MayIn.Them("F|103|1|Mất áp");
                m.MayIn.Them("W|203|0|Sắp hết mực");
                m.Bam("btnCapnhat");
                m.Cho(() => m.Chu("lblFault") == "ĐANG CÓ 3 LỖI!", "fault header");
                Assert.Equal(new[] { "1. Kẹt giấy", "2. Hỏng đầu in", "3. Mất áp" }, m.Doc(() => m.Tim<ListBox>("listBox1").Items.Cast<string>().ToArray()));
                Assert.Equal("Có 2lỗi không thể Xóa", m.Chu("lblXoaLoi"));
                Assert.False(m.Bat("btnXoaLoi"));
                m.Cho(() => m.Chu("lblWarnning") == "ĐANG CÓ 3 CẢNH BÁO", "warning header");
                Assert.Equal("Có 2lỗi không thể Xóa", m.Chu("lblXoaCanhBao"));

                // Dropping the flagged warnings leaves only 203, flagged 0, so the panel should
                // read 1 and allow clearing.
                lock (m.MayIn)
                    m.MayIn.CanhBao.RemoveAll(w => w[1] == "1");
                m.Bam("btnCapnhat");
                m.Cho(() => m.Chu("lblWarnning") == "ĐANG CÓ 1 CẢNH BÁO", "warning header");
                Assert.Equal("Các lỗi có thể xóa", m.Chu("lblXoaCanhBao"));
                Assert.True(m.Bat("btnXoaCanhBao"));
            }
        }

        [Theory]
        [InlineData(0, "SST|1|")]
        [InlineData(4, "SST|2|")]
        public void Nguon_KhiCoLoi_GuiSSTThayChoPML(int trangThai, string lenh)
        {
            using (ManHinh m = new ManHinh())
            {
                // The printer's state picks the SST argument: 0 expects SST|1|, 4 expects SST|2|.
                // While a fault is shown, no PML command may be sent.
                m.MayIn.TrangThai = trangThai;
                m.MayIn.Them("F|500|1|Hỏng đầu in");
                m.Chay();
                m.Cho(() => m.Chu("lblStatus") == "LỖI", "fault state shown");
                m.Bam("btnShutdown");
                m.ChoMayIn(lenh);
                Assert.DoesNotContain(m.DaNhan(), l => l.StartsWith("PML"));
            }
        }
    }
}
