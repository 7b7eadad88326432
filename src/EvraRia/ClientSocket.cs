using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EvraRia
{
	/// <summary>
	/// TCP client for a device that ends every reply with '\r'. Each whole reply is put in
	/// ReceiveString and raised once as RECEIVEDATA, on the reading thread.
	/// </summary>
	public class ClientSocket
	{
		public delegate void ConnectionEventHandler(Enum_ConnectionEventClient e, object obj);
		public event ConnectionEventHandler ConnectionEventCallBack;

		public string ip;
		public int port;
		public string ReceiveString { get; private set; }
		public bool Started { get; private set; }

		TcpClient client;
		NetworkStream stream;

		/// <summary>
		/// Connects before it returns. When the device cannot be reached, Started stays false.
		/// </summary>
		public void StartClient()
		{
			try
			{
				client = new TcpClient();
				client.Connect(ip, port);
				stream = client.GetStream();
			}
			catch (SocketException)
			{
				client.Close();
				return;
			}
			Started = true;
			ConnectionEventCallBack?.Invoke(Enum_ConnectionEventClient.STARTCLIENT, null);
			new Thread(ReadLoop) { IsBackground = true }.Start();
		}

		/// <summary>
		/// Replies are joined across reads and split on '\r', which stays on each reply.
		/// </summary>
		void ReadLoop()
		{
			byte[] buffer = new byte[1024];
			char[] chars = new char[1024];
			Decoder decoder = Encoding.UTF8.GetDecoder();
			StringBuilder pending = new StringBuilder();
			try
			{
				int n;
				while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
				{
					pending.Append(chars, 0, decoder.GetChars(buffer, 0, n, chars, 0));
					int end;
					while ((end = pending.ToString().IndexOf('\r')) >= 0)
					{
						ReceiveString = pending.ToString(0, end + 1);
						pending.Remove(0, end + 1);
						ConnectionEventCallBack?.Invoke(Enum_ConnectionEventClient.RECEIVEDATA, ReceiveString);
					}
				}
			}
			catch (IOException) { }
			catch (ObjectDisposedException) { }
			StopClient();
		}

		public void StopClient()
		{
			lock (this)
			{
				if (!Started)
					return;
				Started = false;
				client.Close();
			}
			ConnectionEventCallBack?.Invoke(Enum_ConnectionEventClient.STOPCLIENT, null);
		}

		/// <summary>
		/// Writes the text as it is; does nothing when not connected.
		/// </summary>
		public void Send(string text)
		{
			if (!Started)
				return;
			byte[] data = Encoding.UTF8.GetBytes(text);
			stream.Write(data, 0, data.Length);
		}
	}
}
