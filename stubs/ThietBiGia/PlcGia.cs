// Stand-in for the Siemens S7-1200 PLC, which this machine lacks: it listens on 127.0.0.1:102 and
// holds the PLC's M area in memory for its lifetime, serving the reads and writes of the S7.Net
// replacement in stubs/S7.Net (its header gives the protocol). It runs no PLC program.
using System;
using System.IO;
using System.Net.Sockets;

namespace ThietBiGia
{
    public class PlcGia
    {
        public readonly byte[] M = new byte[1024];
        TcpListener listener;

        public void Start()
        {
            listener = Program.Nghe(102, PhucVu);
        }

        public void Stop()
        {
            listener.Stop();
        }

        void PhucVu(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                BinaryReader reader = new BinaryReader(stream);
                try
                {
                    while (true)
                    {
                        byte[] head = reader.ReadBytes(6);
                        if (head.Length < 6 || head[1] != 0x83)
                            return;
                        int offset = head[2] << 8 | head[3], length = head[4] << 8 | head[5];
                        lock (M)
                        {
                            if (head[0] == 'W')
                            {
                                reader.ReadBytes(length).CopyTo(M, offset);
                                stream.WriteByte(0);
                                Console.WriteLine($"PLC: M{offset} <- {BitConverter.ToString(M, offset, length)}");
                            }
                            else
                                stream.Write(M, offset, length);
                        }
                    }
                }
                catch (IOException) { }
            }
        }
    }
}
