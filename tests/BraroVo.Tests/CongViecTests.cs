using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BraroVo.Tests
{
    /// <summary>
    /// One test for each thing the operator does, through frmMain and its dialogs.
    /// </summary>
    public class CongViecTests
    {
        [Fact]
        public void KhoiDong_DienCongViecTrangThaiMaKHXilanhVaThongSoPLC()
        {
            using (ManHinh m = new ManHinh())
            {
                // M[0] = 1 sets only bit M0.0, which the form is expected to show as cylinder 1
                // on.
                m.Plc.M[0] = 1;
                m.Chay();
                // Start-up must fetch the job list first and then select its first entry,
                // ThungNho.
                Assert.Equal(new[] { "GJL", "SLA|ThungNho|" }, m.DaNhan().Take(2));
                m.Cho(() => m.Chu("lblFault") == "KHÔNG CÓ LỖI" && m.Chu("lblWarnning") == "KHÔNG CÓ CẢNH BÁO", "fault and warning panels");
                Assert.Equal(new[] { "ThungNho", "ThungTo" }, m.Doc(() => m.Tim<ComboBox>("cbbCongViec").Items.Cast<string>().ToArray()));
                Assert.Equal("ThungNho", m.Chu("cbbCongViec"));
                // A fresh MayInGia has TrangThai 0 and no faults or warnings, so GST answers
                // STS|0|0|ThungNho|0|0|; the 0 state shows as SHUT DOWN and the 0 health field as
                // TỐT.
                Assert.Equal("SHUT DOWN", m.Chu("lblTrangthaimayin"));
                Assert.Equal("TỐT", m.Chu("lblStatus"));
                Assert.Equal("ThungNho", m.Chu("lblCongViecDangChon"));
                Assert.Equal(new[] { "KH01", "KH02" }, m.Doc(() => m.Tim<ComboBox>("cbbMaKH").Items.Cast<string>().ToArray()));
                Assert.Equal("Đang bật Xilanh 1", m.Chu("lblXilanh1"));
                // 150 and 250 are the Nhỏ vừa row's width and delay listed below, so that row's
                // pair is what start-up writes to the PLC.
                Assert.Equal(150u, m.MD(50));
                Assert.Equal(250u, m.MD(5));
                Assert.Equal(new[] { "Nhỏ nhất 100 200", "Nhỏ vừa 150 250", "Vừa 200 300", "To 300 400" },
                    m.Doc(() => m.Tim<ListView>("lvThongSoPLC").Items.Cast<ListViewItem>()
                        .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray()));
                // Start-up must not leave any message box open.
                Assert.False(m.CoThongBao());
            }
        }

        [Fact]
        public void ChonCongViec_GuiSLA()
        {
            using (ManHinh m = new ManHinh().Chay())
            {
                // Index 1 is ThungTo. MayInGia accepts the SLA because the name is in its list,
                // resets BatchCount to 0 and answers ACK.
                m.Lam(() => m.Tim<ComboBox>("cbbCongViec").SelectedIndex = 1);
                m.ChoMayIn("SLA|ThungTo|");
                m.Cho(() => m.Chu("lblCongViecDangChon") == "ThungTo", "job label");
                Assert.Equal("ThungTo", m.MayIn.JobDangChon);
            }
        }

        [Fact]
        public void ChonMaKH_GuiJDAVaHienMa_KhongChonThiBao()
        {
            using (ManHinh m = new ManHinh().Chay())
            {
                // The code is added straight to the database after start-up, so it appears only
                // once clicking cbbMaKH reloads the list: the two seeded codes plus KH09 make 3.
                new AccessData().themMaKH("KH09");
                m.Nhan("cbbMaKH");
                m.Cho(() => m.Tim<ComboBox>("cbbMaKH").Items.Count == 3, "codes reloaded on click");
                m.Lam(() => m.Tim<ComboBox>("cbbMaKH").SelectedItem = "KH09");
                // A single customer code fills all five JDA text fields.
                m.ChoMayIn("JDA|TEXT1=KH09|TEXT2=KH09|TEXT3=KH09|TEXT4=KH09|TEXT5=KH09|");
                Assert.Equal("thùng Mã KH09", m.Chu("lblMaKH"));

                // Index -1 clears the selection, and the form must report that no code is chosen.
                m.Lam(() => m.Tim<ComboBox>("cbbMaKH").SelectedIndex = -1);
                Assert.Equal("Chưa chọn mã khách hàng", m.DongThongBao());
            }
        }

        /// <summary>Chooses a code and starts printing from offline; returns when two boxes are counted.</summary>
        static void BatDauIn(ManHinh m)
        {
            m.Lam(() => m.Tim<ComboBox>("cbbMaKH").SelectedItem = "KH01");
            m.Cho(() => m.Chu("lblMaKH") == "thùng Mã KH01", "code label");
            // From offline (4) with no faults, MayInGia accepts PML|STA| and moves to 3. Its timer
            // then adds one to BatchCount and TotalCount each second, so waiting for two boxes
            // takes about two seconds.
            m.Bam("btnChay");
            m.ChoMayIn("PML|STA|");
            m.Cho(() => m.Chu("lblTrangthaimayin") == "RUNNING" && int.Parse(m.Chu("lblSLdain")) >= 2, "two boxes counted");
        }

        [Fact]
        public void Chay_CanMaKH_DemMoiThungKhiDangIn()
        {
            using (ManHinh m = new ManHinh())
            {
                // Offline (4) is the only state from which MayInGia accepts PML|STA|.
                m.MayIn.TrangThai = 4;
                m.Chay();
                m.Cho(() => m.Bat("btnChay"), "CHẠY enabled when offline");
                m.Bam("btnChay");
                // Without a customer code, CHẠY must only show a message, and STA must never reach
                // the printer.
                Assert.Equal("Chưa chọn Mã Khách Hàng", m.DongThongBao());
                Assert.DoesNotContain("PML|STA|", m.DaNhan());

                // The printer's batch count already holds 5 boxes of an earlier run: they are not counted.
                lock (m.MayIn)
                    m.MayIn.BatchCount = 5;
                m.Bam("btnCapnhat");
                m.Cho(() => m.Chu("lblBatchCount") == "5", "batch count shown while stopped");
                BatDauIn(m);
                // A jump of three between two polls is three boxes.
                int batch;
                // Adding 3 under the printer's lock makes the count jump between two reads. The
                // label must then reach at least the new value.
                lock (m.MayIn)
                    batch = m.MayIn.BatchCount += 3;
                m.Cho(() => int.Parse(m.Chu("lblBatchCount")) >= batch, "jump seen");
                // BatchCount held 5 before the run, so boxes counted equal the batch count less 5.
                // For example, if lblBatchCount reads 12, lblSLdain must read 7 and the status
                // strip must read "Hiện đang in được 7 thùng Mã KH01".
                DemTheoBatchCount(m, 5);

                // A new job sets the printer's batch count back to 0; the next start counts from there.
                m.Bam("btnDung");
                m.Lam(() => m.Tim<ComboBox>("cbbCongViec").SelectedIndex = 1);
                m.Cho(() => m.Chu("lblCongViecDangChon") == "ThungTo", "new job");
                m.Bam("btnChay");
                m.Cho(() => m.Chu("lblTrangthaimayin") == "RUNNING" && int.Parse(m.Chu("lblSLdain")) >= 2, "two boxes counted");
                // BatchCount restarted at 0 after the SLA, so boxes counted must equal the batch
                // count shown.
                DemTheoBatchCount(m, 0);
            }
        }

        /// <summary>The boxes counted are the batch count less what it held at the start.</summary>
        static void DemTheoBatchCount(ManHinh m, int batchBanDau)
        {
            // All three texts are taken in a single Doc call rather than three, so they come from
            // one moment while the timer keeps counting.
            string[] dem = m.Doc(() => new[] { m.Chu("lblSLdain"), m.Chu("lblBatchCount"), m.Tim<StatusStrip>("statusStrip1").Items[0].Text });
            Assert.Equal((int.Parse(dem[1]) - batchBanDau).ToString(), dem[0]);
            Assert.Equal($"Hiện đang in được {dem[0]} thùng Mã KH01", dem[2]);
        }

        [Fact]
        public void Dung_GuiHLDLuuSoLuongVaVeKhong()
        {
            using (ManHinh m = new ManHinh())
            {
                m.MayIn.TrangThai = 4;
                m.Chay();
                BatDauIn(m);
                // Reading lblSLdain, clicking btnDung and reading the label again inside one Doc
                // call pins the exact count being saved. The history row must equal that count,
                // and the label must be back at 0.
                string[] dem = m.Doc(() =>
                {
                    string daIn = m.Chu("lblSLdain");
                    m.Tim<Button>("btnDung").PerformClick();
                    return new[] { daIn, m.Chu("lblSLdain") };
                });
                // The stop must reach the printer as PML|HLD|, which MayInGia accepts only from
                // running (3).
                m.ChoMayIn("PML|HLD|");
                Assert.Equal(new[] { "KH01=" + dem[0] }, CSDL.LichSuIn(m.DuongDan));
                Assert.Equal("0", dem[1]);
            }
        }

        [Fact]
        public void Nguon_PRETuShutDown_STPTuOffline()
        {
            using (ManHinh m = new ManHinh().Chay())
            {
                // From shut down (0), btnShutdown must send PML|PRE|, which puts MayInGia into
                // starting up (1) with demNguoc set to 2.
                m.Bam("btnShutdown");
                m.ChoMayIn("PML|PRE|");
                m.Cho(() => m.Chu("lblTrangthaimayin") == "STARTING UP", "starting up");
                // Each timer tick lowers demNguoc, so two ticks (about 2 s) turn 1 into 4
                // (offline). Sleeping 3 s leaves a margin before the refresh.
                Thread.Sleep(3000);
                m.Bam("btnCapnhat");
                m.Cho(() => m.Chu("lblTrangthaimayin") == "OFFLINE", "offline after start-up");
                // From offline the same button must send PML|STP|. MayInGia accepts STP from any
                // state and moves to 2, and two more ticks would take it to 0.
                m.Bam("btnShutdown");
                m.ChoMayIn("PML|STP|");
                m.Cho(() => m.Chu("lblTrangthaimayin") == "SHUTTING DOWN", "shutting down");
            }
        }

        [Fact]
        public void LoiVaCanhBao_XoaDuoc_ConLoiKhongXoaDuocThiBao()
        {
            using (ManHinh m = new ManHinh())
            {
                // Flag 0 makes both entries clearable. They are added before Chay, so start-up
                // already finds them.
                m.MayIn.Them("F|4023|0|Áp suất thấp");
                m.MayIn.Them("W|301|0|Sắp hết mực");
                m.Chay();
                m.Cho(() => m.Chu("lblFault") == "ĐANG CÓ 1 LỖI!" && m.Chu("lblWarnning") == "ĐANG CÓ 1 CẢNH BÁO", "panels filled");
                // With a fault present, GST reports 2 in its health field, shown as LỖI; warnings
                // alone would give 1.
                Assert.Equal("LỖI", m.Chu("lblStatus"));
                Assert.Equal(new[] { "1. Áp suất thấp" }, m.Doc(() => m.Tim<ListBox>("listBox1").Items.Cast<string>().ToArray()));
                Assert.Equal(new[] { "1. Sắp hết mực" }, m.Doc(() => m.Tim<ListBox>("listBox2").Items.Cast<string>().ToArray()));
                Assert.Equal("Lỗi có thể xóa, nhưng phải chỉnh lại áp suất", m.Chu("lblXoaLoi"));

                m.Bam("btnXoaLoi");
                // CAF removes every flag-0 fault and answers ACK because none remain.
                m.ChoMayIn("CAF");
                m.Cho(() => m.Chu("lblFault") == "KHÔNG CÓ LỖI", "fault cleared");
                m.Bam("btnXoaCanhBao");
                m.ChoMayIn("CAW");
                m.Cho(() => m.Chu("lblWarnning") == "KHÔNG CÓ CẢNH BÁO", "warning cleared");

                // A flag-1 fault cannot be cleared, so the next CAF leaves it in place and answers
                // ERR.
                m.MayIn.Them("F|500|1|Hỏng đầu in");
                m.Bam("btnXoaLoi");
                // The CAW above was answered ACK, so _XoaCanhBao is still set: the one ERR brings up both boxes.
                Assert.Equal("Lỗi không thể xóa", m.DongThongBao());
                Assert.Equal("Cảnh báo không thể xóa", m.DongThongBao());
            }
        }

        [Fact]
        public void Refresh_DocLaiXilanhVaTrangThai()
        {
            using (ManHinh m = new ManHinh().Chay())
            {
                // Both device states change after start-up, so the labels follow only once
                // btnCapnhat has the form read them again.
                m.MayIn.TrangThai = 4;
                // 2 sets only bit M0.1, the bit shown as cylinder 2.
                m.Plc.M[0] = 2;
                m.Bam("btnCapnhat");
                m.Cho(() => m.Chu("lblTrangthaimayin") == "OFFLINE", "printer state re-read");
                Assert.Equal("Đang bật Xilanh 2", m.Chu("lblXilanh2"));
            }
            // The printer already running at start-up, and no customer code chosen.
            using (ManHinh m = new ManHinh())
            {
                // The printer is already running at start-up, so boxes count with no STA. With no
                // code chosen, the status strip text ends right after "Mã ".
                m.MayIn.TrangThai = 3;
                m.Chay();
                m.Bam("btnCapnhat");
                m.Cho(() => m.Chu("lblSLdain") != "0" && m.Tim<StatusStrip>("statusStrip1").Items[0].Text == $"Hiện đang in được {m.Chu("lblSLdain")} thùng Mã ", "boxes counted");
            }
        }

        [Fact]
        public void Xilanh_MotCaiMotLuc_TatThiReset_MatPLCThiBao()
        {
            using (ManHinh m = new ManHinh().Chay())
            {
                m.Nhan("lblXilanh1");
                m.Cho(() => m.Chu("lblXilanh1") == "Đang bật Xilanh 1", "cylinder 1 on");
                // Cylinder 1's click must set bit M0.0 alone, giving 1.
                Assert.Equal(1, m.Plc.M[0]);
                // One cylinder at a time: after clicking cylinder 2 and then cylinder 1 again,
                // neither cylinder bit may remain set.
                m.Nhan("lblXilanh2");
                m.Nhan("lblXilanh1");
                m.Cho(() => m.Chu("lblXilanh1") == "Xilanh 1\n(đang tắt)", "cylinder 1 off");
                Assert.Equal(8, m.Plc.M[0]); // M0.0 and M0.1 off, RESET (M0.3) pressed

                m.Plc.Stop();
                m.Nhan("lblXilanh2");
                Assert.Equal("Lỗi kết nối PLC", m.DongThongBao());
            }
        }

        [Fact]
        public void LoaiThung_GhiWidthDelayVaoMD50MD5()
        {
            using (ManHinh m = new ManHinh().Chay())
            {
                // The To row holds width 300 and delay 400, as listed at start-up. Checking radTo
                // must write that pair to the PLC and name it in the second status panel.
                m.Lam(() => m.Tim<RadioButton>("radTo").Checked = true);
                m.Cho(() => m.MD(50) == 300 && m.MD(5) == 400, "To written to the PLC");
                Assert.Equal("Thông số đang chọn Width Pulse=300, Delay Pulse=400", m.Doc(() => m.Tim<StatusStrip>("statusStrip1").Items[1].Text));
            }
        }

        [Fact]
        public void DangNhap_SaiHoacTrongThiBao_DungThiMo_NhanLaiThiDong()
        {
            using (ManHinh m = new ManHinh().Chay())
            {
                // A wrong password and an empty user name each give their own message, and the
                // admin controls stay disabled.
                m.DangNhap("belsavia", "2222");
                Assert.Equal("Sai tên đăng nhập hoặc mật khẩu", m.DongThongBao());
                m.DangNhap("", "1111");
                Assert.Equal("Không được để trống tên đăng nhập và mật khẩu", m.DongThongBao());
                Assert.False(m.Bat("btnDSKhachHang"));

                // The right pair must enable the customer list button, the parameter group and
                // txtPLC.
                Form f = m.DangNhap("belsavia", "1111");
                Assert.True(m.Bat("btnDSKhachHang") && m.Bat("grpUpdateThongSoPlc") && m.Bat("txtPLC"));
                // A dialog left undisposed is finalised at exit, after GDI+ is gone, and Mono crashes.
                Assert.True(m.Doc(() => f.IsDisposed));
                Assert.True(m.Doc(() => m.Tim<TextBox>("txtPLC").Visible));

                // A second press logs out and disables the admin controls again.
                m.Bam("btnDangNhap");
                m.Cho(() => !m.Bat("btnDSKhachHang") && !m.Bat("grpUpdateThongSoPlc"), "logged out");
            }
        }

        [Fact]
        public void CapNhatThongSo_EnterLuuVaoCSDLNapLaiBangGhiPLC()
        {
            using (ManHinh m = new ManHinh().Chay())
            {
                m.DangNhap("belsavia", "1111");
                // "1l1" is not an integer, so Enter in txtDelay must refuse it and leave the
                // stored Nhỏ vừa width at 150.
                m.Lam(() =>
                {
                    m.Tim<TextBox>("txtWidth").Text = "1l1";
                    m.Tim<TextBox>("txtDelay").Text = "222";
                    ManHinh.GoiOn(m.Tim<TextBox>("txtDelay"), "OnKeyDown", new KeyEventArgs(Keys.Return));
                });
                Assert.Equal("WidthPulse và DelayPulse phải là số nguyên", m.DongThongBao());
                Assert.Equal("150", new AccessData().laythongsoPLC("WidthPulse", "Nhỏ vừa"));

                // With radNho checked, the same Enter must store 111 and 222 in the Nhỏ nhất row,
                // refresh the first list row (Nhỏ nhất), write the pair to the PLC and clear the
                // inputs.
                m.Lam(() =>
                {
                    m.Tim<RadioButton>("radNho").Checked = true;
                    m.Tim<TextBox>("txtWidth").Text = "111";
                    m.Tim<TextBox>("txtDelay").Text = "222";
                    ManHinh.GoiOn(m.Tim<TextBox>("txtDelay"), "OnKeyDown", new KeyEventArgs(Keys.Return));
                });
                m.Cho(() => m.MD(50) == 111 && m.MD(5) == 222, "new values written to the PLC");
                Assert.Equal("111", new AccessData().laythongsoPLC("WidthPulse", "Nhỏ nhất"));
                Assert.Equal("111", m.Doc(() => m.Tim<ListView>("lvThongSoPLC").Items[0].SubItems[1].Text));
                Assert.Equal("", m.Chu("txtDelay"));
            }
        }

        [Fact]
        public void DSKhachHang_ThemXoa_TrongThiBao_cbbMaKHNapLai()
        {
            using (ManHinh m = new ManHinh().Chay())
            {
                m.DangNhap("belsavia", "1111");
                m.Bam("btnDSKhachHang");
                Form f = m.ChoHopThoai("DSKhachHang");
                ListBox ds = (ListBox)f.Controls.Find("lstMaKH", true)[0];
                Control ma = f.Controls.Find("txtMaKH", true)[0];
                Button them = (Button)f.Controls.Find("btnThem", true)[0];
                m.Cho(() => ds.Items.Count == 2, "codes listed");

                // Adding KH03 and deleting KH01 must leave KH02 and KH03 in the database.
                m.Lam(() => { ma.Text = "KH03"; them.PerformClick(); });
                m.Cho(() => ds.Items.Contains("KH03"), "code added");
                m.Lam(() => { ds.SelectedItem = "KH01"; ((Button)f.Controls.Find("btnXoa", true)[0]).PerformClick(); });
                m.Cho(() => !ds.Items.Contains("KH01"), "code deleted");
                // A code of one space counts as blank, so it is refused and not stored.
                m.Lam(() => { ma.Text = " "; them.PerformClick(); });
                Assert.Equal("Không được để trống mã khách hàng", m.DongThongBao());
                Assert.Equal(new[] { "KH02", "KH03" }, new AccessData().laymaKH());

                // Closing must dispose the dialog. cbbMaKH picks up KH03 only when it is clicked
                // again.
                m.Lam(f.Close);
                m.Cho(() => f.IsDisposed, "DSKhachHang disposed once closed");
                m.Nhan("cbbMaKH");
                m.Cho(() => m.Tim<ComboBox>("cbbMaKH").Items.Contains("KH03"), "cbbMaKH reloads the new code");
            }
        }

        [Fact]
        public void LichSuIn_HienCacLanDaLuu_MoiNhatTruoc()
        {
            using (ManHinh m = new ManHinh().Chay())
            {
                AccessData acc = new AccessData();
                acc.ThemMoiDuLieu("KH01", 5);
                // The 20 ms pause gives the two rows different times, so the newest-first order is
                // decided: KH02=7 must come before KH01=5.
                Thread.Sleep(20);
                acc.ThemMoiDuLieu("KH02", 7);
                m.Bam("btnLichSuIn");
                Form f = m.ChoHopThoai("frmLichSuIn");
                string[] dong = m.Doc(() => ((ListView)f.Controls.Find("lvLichSuIn", true)[0]).Items.Cast<ListViewItem>()
                    .Select(i => i.SubItems[1].Text + "=" + i.SubItems[2].Text).ToArray());
                Assert.Equal(new[] { "KH02=7", "KH01=5" }, dong);
                m.Lam(f.Close);
                m.Cho(() => f.IsDisposed, "frmLichSuIn disposed once closed");
            }
        }

        [Fact]
        public void Thoat_HoiTruoc_DongThiNgatMayIn()
        {
            using (ManHinh m = new ManHinh().Chay())
            {
                m.Bam("btnThoat");
                // The first answer, passed as 1, must leave the form open; the second, passed as
                // 0, must close it.
                Assert.Equal("Chắc chắn THOÁT?", m.DongThongBao(1));
                Assert.True(m.Doc(() => m.Form.Visible));

                m.Bam("btnThoat");
                m.DongThongBao(0);
                Assert.True(SpinWait.SpinUntil(() => m.Form.IsDisposed, 10000), "form closed");
                // The form's private ClientSocket field vj2361, read by reflection, must no longer
                // be started once the form has closed.
                EvraRia.ClientSocket vj2361 = (EvraRia.ClientSocket)typeof(frmMain)
                    .GetField("vj2361", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(m.Form);
                Assert.False(vj2361.Started);
            }
        }
    }
}
