// Part of the server stand-ins (stubs/cloudserver, gameserver, storyserver): their HTTP listener on a free local port.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace standins
{
	public static class LocalHttp
	{
		// Listens at http://127.0.0.1:<port><prefix> (port: a free one) on a background thread until the listener is
		// closed: answer(path, body, response) sets the response's status (and type) and returns the reply text.
		public static HttpListener Listen(string prefix, Func<string, string, HttpListenerResponse, string> answer, out int port)
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			port = ((IPEndPoint) probe.LocalEndpoint).Port;
			probe.Stop();
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + prefix);
			listener.Start();
			new Thread(() =>
			{
				while (listener.IsListening)
				{
					HttpListenerContext c;
					try { c = listener.GetContext(); }
					catch (HttpListenerException) { return; }
					catch (ObjectDisposedException) { return; }
					byte[] bytes = Encoding.UTF8.GetBytes(answer(c.Request.Url.AbsolutePath, new StreamReader(c.Request.InputStream).ReadToEnd(), c.Response));
					c.Response.OutputStream.Write(bytes, 0, bytes.Length);
					c.Response.Close();
				}
			}) { IsBackground = true }.Start();
			return listener;
		}
	}
}
