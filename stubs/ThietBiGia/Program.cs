// Stand-ins for the printer (127.0.0.1:3002) and the PLC (127.0.0.1:102) that BraroVo drives.
// The arguments name the printer's jobs; each line typed on standard input adds a fault
// (F|id|flag|text) or a warning (W|id|flag|text), flag 0 when it can be cleared, 1 when not.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ThietBiGia
{
    static class Program
    {
        static void Main(string[] args)
        {
            MayInGia mayIn = new MayInGia(args.Length > 0 ? args : new[] { "ThungNho", "ThungTo", "NgaySX" });
            mayIn.Start();
            new PlcGia().Start();
            Console.WriteLine("Máy in giả: 127.0.0.1:3002, PLC giả: 127.0.0.1:102. Gõ F|id|flag|text hoặc W|id|flag|text để thêm lỗi / cảnh báo.");
            string dong;
            while ((dong = Console.ReadLine()) != null)
            {
                try
                {
                    mayIn.Them(dong.Trim());
                }
                catch (FormatException ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on 127.0.0.1 and serves each connection on a thread of its own until Stop.
        /// </summary>
        public static TcpListener Nghe(int cong, Action<TcpClient> phucVu)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, cong);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => phucVu(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
            return listener;
        }
    }
}
