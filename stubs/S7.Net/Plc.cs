// Replacement for the S7.Net library (S7netplus), which the NuGet registry here does not serve.
// It holds only what BraroVo calls, and speaks a plain protocol of its own on S7's port 102 with
// the PLC stand-in in stubs/ThietBiGia, not the S7 protocol of a real PLC.
// A request is: 'R' or 'W', the area (0x83: M), the byte offset and the length (two bytes each,
// big-endian), and for 'W' the bytes. The answer to 'R' is the bytes; to 'W' one byte 0.
using System;
using System.Net.Sockets;

namespace S7.Net
{
    public enum CpuType
    {
        S71200
    }

    public enum ErrorCode
    {
        NoError,
        ConnectionError
    }

    public class Plc
    {
        const byte AreaM = 0x83;
        readonly string ip;
        TcpClient client;
        NetworkStream stream;

        public Plc(CpuType cpu, string ip, short rack, short slot)
        {
            this.ip = ip;
        }

        /// <summary>
        /// Connects to port 102; gives up after two seconds.
        /// </summary>
        public ErrorCode Open()
        {
            client = new TcpClient();
            try
            {
                if (client.ConnectAsync(ip, 102).Wait(2000))
                {
                    stream = client.GetStream();
                    return ErrorCode.NoError;
                }
            }
            catch (AggregateException) { }
            client.Close();
            return ErrorCode.ConnectionError;
        }

        public void Close()
        {
            client.Close();
        }

        /// <summary>
        /// "M&lt;byte&gt;.&lt;bit&gt;" reads a bool, "MD&lt;byte&gt;" a 32-bit value stored big-endian.
        /// </summary>
        public object Read(string variable)
        {
            int bit;
            int offset = Address(variable, out bit);
            if (bit < 0)
            {
                byte[] d = Request('R', offset, 4, null);
                return (uint)(d[0] << 24 | d[1] << 16 | d[2] << 8 | d[3]);
            }
            return (Request('R', offset, 1, null)[0] >> bit & 1) == 1;
        }

        /// <summary>
        /// A bit takes 0/1 (or a bool), a double word an int.
        /// </summary>
        public void Write(string variable, object value)
        {
            int bit;
            int offset = Address(variable, out bit);
            int v = Convert.ToInt32(value);
            if (bit < 0)
            {
                Request('W', offset, 4, new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
                return;
            }
            byte old = Request('R', offset, 1, null)[0];
            Request('W', offset, 1, new[] { (byte)(v != 0 ? old | 1 << bit : old & ~(1 << bit)) });
        }

        static int Address(string variable, out int bit)
        {
            string v = variable.Trim().ToUpperInvariant();
            bit = -1;
            if (v.StartsWith("MD"))
                return int.Parse(v.Substring(2));
            string[] parts = v.Substring(1).Split('.');
            if (!v.StartsWith("M") || parts.Length != 2)
                throw new ArgumentException("Unsupported address: " + variable);
            bit = int.Parse(parts[1]);
            return int.Parse(parts[0]);
        }

        byte[] Request(char op, int offset, int length, byte[] data)
        {
            byte[] head = { (byte)op, AreaM, (byte)(offset >> 8), (byte)offset, (byte)(length >> 8), (byte)length };
            stream.Write(head, 0, head.Length);
            if (data != null)
                stream.Write(data, 0, data.Length);
            byte[] answer = new byte[data == null ? length : 1];
            for (int got = 0, n; got < answer.Length; got += n)
                if ((n = stream.Read(answer, got, answer.Length - got)) == 0)
                    throw new SocketException((int)SocketError.ConnectionReset);
            return answer;
        }
    }
}
