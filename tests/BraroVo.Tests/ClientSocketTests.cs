/*
 * Drives ClientSocket against a loopback TcpListener on a free port. One test sends replies split
 * and joined across writes and checks that each RECEIVEDATA event carries exactly one
 * CR-terminated reply, that Send reaches the peer, and that the client stops once the peer closes.
 * The other connects to a port with no listener and checks that Started stays false and Send
 * returns quietly.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EvraRia;
using Xunit;

namespace BraroVo.Tests
{
    public class ClientSocketTests
    {
        /// <summary>
        /// Records every event and, for RECEIVEDATA, the client's ReceiveString under one lock on
        /// nhan, the lock the waiting assertion also takes.
        /// </summary>
        static ClientSocket KetNoi(TcpListener peer, List<string> nhan, List<Enum_ConnectionEventClient> suKien)
        {
            ClientSocket client = new ClientSocket { ip = "127.0.0.1", port = ((IPEndPoint)peer.LocalEndpoint).Port };
            client.ConnectionEventCallBack += (e, obj) =>
            {
                lock (nhan)
                {
                    suKien.Add(e);
                    if (e == Enum_ConnectionEventClient.RECEIVEDATA)
                        nhan.Add(client.ReceiveString);
                }
            };
            client.StartClient();
            return client;
        }

        [Fact]
        public void TraLoi_TachVaNoiTheoDauCR_NguoiKiaDongThiDung()
        {
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            List<string> nhan = new List<string>();
            List<Enum_ConnectionEventClient> suKien = new List<Enum_ConnectionEventClient>();
            ClientSocket client = KetNoi(peer, nhan, suKien);
            Assert.True(client.Started);
            using (TcpClient ben = peer.AcceptTcpClient())
            {
                NetworkStream s = ben.GetStream();
                // The first write holds two whole replies plus the start of a third, and the
                // second write completes it; the client must still emit three replies, the last
                // joined across both writes.
                foreach (string phan in new[] { "ACK\rJBL|2|A|B|\rSTS|0|", "0|Mã|0|0|\r" })
                {
                    byte[] b = Encoding.UTF8.GetBytes(phan);
                    s.Write(b, 0, b.Length);
                    Thread.Sleep(100);
                }
                client.Send("GJL\r");
                byte[] doc = new byte[4];
                Assert.Equal(4, s.Read(doc, 0, 4));
                Assert.Equal("GJL\r", Encoding.UTF8.GetString(doc));
            }
            // Disposing ben closes the peer side, after which the client must raise STOPCLIENT
            // within 5 s.
            Assert.True(SpinWait.SpinUntil(() => { lock (nhan) return suKien.Contains(Enum_ConnectionEventClient.STOPCLIENT); }, 5000));
            peer.Stop();
            Assert.False(client.Started);
            Assert.Equal(new[] { "ACK\r", "JBL|2|A|B|\r", "STS|0|0|Mã|0|0|\r" }, nhan);
            Assert.Equal(Enum_ConnectionEventClient.STARTCLIENT, suKien[0]);
        }

        [Fact]
        public void KhongKetNoiDuoc_StartedFalse_SendKhongLamGi()
        {
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            // Starting and then stopping the listener leaves a loopback port with nothing
            // listening, so the connect fails.
            peer.Stop();
            ClientSocket client = KetNoi(peer, new List<string>(), new List<Enum_ConnectionEventClient>());
            Assert.False(client.Started);
            // Sending while not started must return without throwing.
            client.Send("GJL\r");
        }
    }
}
