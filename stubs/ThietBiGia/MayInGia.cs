// Stand-in for the case-coding printer, which this machine lacks: it listens on 127.0.0.1:3002
// and answers the commands that BraroVo sends from a state that it keeps (jobs, state, counts,
// faults, warnings). It models no print head; while running it "prints" a box every second.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ThietBiGia
{
    public class MayInGia
    {
        /// <summary>0 shut down, 1 starting up, 2 shutting down, 3 running, 4 offline.</summary>
        public int TrangThai;
        public int BatchCount, TotalCount;
        public string JobDangChon;
        public readonly List<string> DanhSachJob;
        /// <summary>Faults and warnings: id, flag (0 can be cleared, 1 cannot), text.</summary>
        public readonly List<string[]> Loi = new List<string[]>(), CanhBao = new List<string[]>();
        /// <summary>Every command received, in order (a JDA's texts among them).</summary>
        public readonly List<string> DaNhan = new List<string>();

        TcpListener listener;
        Timer timer;
        int demNguoc;

        public MayInGia(IEnumerable<string> jobs)
        {
            DanhSachJob = jobs.ToList();
            JobDangChon = DanhSachJob.FirstOrDefault() ?? "";
        }

        public void Start()
        {
            listener = Program.Nghe(3002, PhucVu);
            timer = new Timer(_ => MoiGiay(), null, 1000, 1000);
        }

        public void Stop()
        {
            timer.Dispose();
            listener.Stop();
        }

        /// <summary>
        /// A line "F|id|flag|text" adds a fault, "W|id|flag|text" a warning.
        /// </summary>
        public void Them(string dong)
        {
            string[] p = dong.Split('|');
            if (p.Length != 4 || (p[0] != "F" && p[0] != "W"))
                throw new FormatException("F|id|flag|text or W|id|flag|text");
            lock (this)
                (p[0] == "F" ? Loi : CanhBao).Add(new[] { p[1], p[2], p[3] });
        }

        void MoiGiay()
        {
            lock (this)
            {
                if (TrangThai == 3)
                {
                    BatchCount++;
                    TotalCount++;
                }
                else if ((TrangThai == 1 || TrangThai == 2) && --demNguoc == 0)
                    TrangThai = TrangThai == 1 ? 4 : 0;
            }
        }

        void PhucVu(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                StringBuilder lenh = new StringBuilder();
                try
                {
                    int c;
                    while ((c = reader.Read()) >= 0)
                    {
                        if (c != '\r')
                        {
                            lenh.Append((char)c);
                            continue;
                        }
                        string traLoi = TraLoi(lenh.ToString());
                        Console.WriteLine("<- " + lenh + "   -> " + traLoi);
                        lenh.Clear();
                        byte[] data = Encoding.UTF8.GetBytes(traLoi + "\r");
                        stream.Write(data, 0, data.Length);
                    }
                }
                catch (IOException) { }
            }
        }

        string TraLoi(string lenh)
        {
            string[] p = lenh.Split('|');
            string thamSo = p.Length > 1 ? p[1] : "";
            lock (this)
            {
                DaNhan.Add(lenh);
                switch (p[0])
                {
                    case "GJL":
                        return $"JBL|{DanhSachJob.Count}|" + string.Concat(DanhSachJob.Select(j => j + "|"));
                    case "SLA":
                        if (!DanhSachJob.Contains(thamSo))
                            return "ERR";
                        JobDangChon = thamSo;
                        BatchCount = 0;
                        return "ACK";
                    case "GST":
                        return $"STS|{TrangThai}|{(Loi.Count > 0 ? 2 : CanhBao.Count > 0 ? 1 : 0)}|{JobDangChon}|{BatchCount}|{TotalCount}|";
                    case "GFT":
                        return "FLT|" + DanhSach(Loi);
                    case "GWN":
                        return "WRN|" + DanhSach(CanhBao);
                    case "GJN":
                        return $"JOB|{JobDangChon}|";
                    case "JDA":
                        return "ACK";
                    case "CAF":
                        return Xoa(Loi);
                    case "CAW":
                        return Xoa(CanhBao);
                    case "PML":
                        if (thamSo == "PRE")
                            return ChuyenTrangThai(TrangThai == 0, 1);
                        if (thamSo == "STP")
                            return ChuyenTrangThai(true, 2);
                        if (thamSo == "STA")
                            return ChuyenTrangThai(TrangThai == 4 && Loi.Count == 0, 3);
                        if (thamSo == "HLD")
                            return ChuyenTrangThai(TrangThai == 3, 4);
                        return "ERR";
                    case "SST":
                        if (thamSo == "1")
                            return ChuyenTrangThai(TrangThai == 0, 1);
                        return ChuyenTrangThai(thamSo == "2", 2);
                    default:
                        return "ERR";
                }
            }
        }

        string ChuyenTrangThai(bool duoc, int trangThaiMoi)
        {
            if (!duoc)
                return "ERR";
            TrangThai = trangThaiMoi;
            demNguoc = 2;
            return "ACK";
        }

        static string DanhSach(List<string[]> ds)
        {
            return $"{ds.Count}|" + string.Concat(ds.Select(x => string.Join("|", x) + "|"));
        }

        /// <summary>
        /// Clears what can be cleared; ERR while any that cannot remain.
        /// </summary>
        static string Xoa(List<string[]> ds)
        {
            ds.RemoveAll(x => x[1] == "0");
            return ds.Count > 0 ? "ERR" : "ACK";
        }
    }
}
