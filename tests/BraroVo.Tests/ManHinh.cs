using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraroVo;
using Mono.Data.Sqlite;
using ThietBiGia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BraroVo.Tests
{
    /// <summary>
    /// A fresh database made from the shipped schema in a temp folder.
    /// </summary>
    static class CSDL
    {
        public static string TaoMoi()
        {
            string duongDan = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".accdb");
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DuLieuMayIn.sql"));
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + duongDan))
            {
                conn.Open();
                foreach (string cau in schema.Split(';').Where(c => c.Contains("CREATE") || c.Contains("INSERT")))
                    new SqliteCommand(cau, conn).ExecuteNonQuery();
            }
            return duongDan;
        }

        public static string[] LichSuIn(string duongDan)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + duongDan))
            {
                conn.Open();
                SqliteDataReader dr = new SqliteCommand("select MaKH, SoLuong from LichSuIn", conn).ExecuteReader();
                var dong = new System.Collections.Generic.List<string>();
                while (dr.Read())
                    dong.Add(dr.GetString(0) + "=" + dr.GetInt32(1));
                return dong.ToArray();
            }
        }
    }

    /// <summary>
    /// frmMain as Program runs it, on a UI thread of its own, with the printer and PLC stand-ins on
    /// 127.0.0.1 and a database made from the schema. Every wait has a time-out.
    /// </summary>
    sealed class ManHinh : IDisposable
    {
        public readonly MayInGia MayIn = new MayInGia(new[] { "ThungNho", "ThungTo" });
        public readonly PlcGia Plc = new PlcGia();
        public readonly string DuongDan = CSDL.TaoMoi();
        public frmMain Form;
        Thread luong;

        public ManHinh()
        {
            MayIn.Start();
            Plc.Start();
        }

        public ManHinh Chay()
        {
            frmMain.path = DuongDan;
            ManualResetEventSlim daHien = new ManualResetEventSlim();
            luong = new Thread(() =>
            {
                Form = new frmMain();
                Form.Shown += (s, e) => daHien.Set();
                Application.Run(Form);
            });
            luong.SetApartmentState(ApartmentState.STA);
            luong.Start();
            Assert.True(daHien.Wait(30000), "frmMain was not shown");
            ChoMayIn("GJN");
            return this;
        }

        public T Tim<T>(string ten) where T : Control => (T)Form.Controls.Find(ten, true).Single();
        public R Doc<R>(Func<R> f) => (R)Form.Invoke(f);
        public string Chu(string ten) => Doc(() => Tim<Control>(ten).Text);
        public bool Bat(string ten) => Doc(() => Tim<Control>(ten).Enabled);
        /// <summary>Runs on the UI thread without waiting, so a modal box may open.</summary>
        public void Lam(Action a) => Form.BeginInvoke(a);
        public void Bam(string ten) => Lam(() => Tim<Button>(ten).PerformClick());
        /// <summary>A click on a control that has no PerformClick (label, combo box).</summary>
        public void Nhan(string ten) => Lam(() => GoiOn(Tim<Control>(ten), "OnClick", EventArgs.Empty));

        public static void GoiOn(Control c, string ten, EventArgs e) =>
            c.GetType().GetMethod(ten, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        public string[] DaNhan()
        {
            lock (MayIn)
                return MayIn.DaNhan.ToArray();
        }

        public void Cho(Func<bool> dieuKien, string moTa)
        {
            DateTime het = DateTime.Now.AddSeconds(15);
            while (!Doc(dieuKien))
            {
                if (DateTime.Now > het)
                    throw new TimeoutException(moTa);
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits until the printer has received the command.</summary>
        public void ChoMayIn(string lenh) =>
            Cho(() => DaNhan().Contains(lenh), $"printer never got {lenh}, only {string.Join(" ", DaNhan())}");

        public uint MD(int b) => (uint)(Plc.M[b] << 24 | Plc.M[b + 1] << 16 | Plc.M[b + 2] << 8 | Plc.M[b + 3]);

        /// <summary>
        /// The visible forms of this window's UI thread only (run it there): under Mono OpenForms
        /// lists every thread's, and a box left open by another test must not count here.
        /// </summary>
        Form[] CuaSo(string loai) =>
            Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == loai && x.Visible && !x.InvokeRequired).ToArray();

        public Form ChoHopThoai(string loai)
        {
            Form f = null;
            Cho(() => (f = CuaSo(loai).FirstOrDefault()) != null, loai + " did not open");
            return f;
        }

        /// <summary>Waits for a message box, presses its button (0: OK or Yes) and returns its text.</summary>
        public string DongThongBao(int nut = 0)
        {
            Form hop = ChoHopThoai("MessageBoxForm");
            string chu = Doc(() => (string)hop.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(hop));
            Lam(() => ((Button[])hop.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(hop))[nut].PerformClick());
            Cho(() => !hop.Visible, "message box stayed open");
            return chu;
        }

        public bool CoThongBao() => Doc(() => CuaSo("MessageBoxForm").Any());

        public Form DangNhap(string ten, string matKhau)
        {
            Bam("btnDangNhap");
            Form f = ChoHopThoai("frmDangNhap");
            Lam(() =>
            {
                f.Controls.Find("txtTenDangNhap", true)[0].Text = ten;
                f.Controls.Find("txtMatKhau", true)[0].Text = matKhau;
                ((Button)f.Controls.Find("btnDangNhap", true)[0]).PerformClick();
            });
            Cho(() => !f.Visible, "login stayed open");
            return f;
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
            {
                Doc(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x != Form && x.Visible && !x.InvokeRequired).ToList())
                        f.Close();
                    return 0;
                });
                Doc(() => { Form.Close(); return 0; });
                luong.Join(10000);
            }
            MayIn.Stop();
            Plc.Stop();
            File.Delete(DuongDan);
        }
    }
}
