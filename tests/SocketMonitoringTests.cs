/*
 * Installs MonitoringSocketFactory as the Java socket factory and runs a raw HTTP/1.1 exchange
 * with a local TcpListener. The test then checks the single saved action for URL, method, status
 * and byte counts.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using WelroRel.Network;
using WelroRel.Network.Socket;
using Xunit;

namespace WelroRel.Tests
{
	public class SocketMonitoringTests
	{
		[Fact]
		public void CreatedSocketImplComesBackAsItsRegisteredType ()
		{
			var factory = new MonitoringSocketFactory (new MonitorRegistry ());

			// A fresh impl has seen no traffic, so it reports no HTTP and no method.
			var impl = Assert.IsType<MonitoringSocketImpl> (factory.CreateSocketImpl ());

			Assert.False (impl.IsHttp);
			Assert.Null (impl.Method);
		}

		[Fact]
		public async Task HttpExchangeThroughAJavaSocketIsSaved ()
		{
			const string reply = "HTTP/1.1 200 OK\r\nContent-Length: 5\r\nConnection: close\r\n\r\nhello";
			var listener = new TcpListener (IPAddress.Loopback, 0);
			listener.Start ();
			int port = ((IPEndPoint) listener.LocalEndpoint).Port;
			var server = Task.Run (async () => {
				using var client = await listener.AcceptTcpClientAsync ();
				var stream = client.GetStream ();
				var received = new StringBuilder ();
				var buffer = new byte [256];
				// The server reads until the blank line that ends the headers, since the request
				// has no body.
				while (!received.ToString ().EndsWith ("\r\n\r\n"))
					received.Append (Encoding.ASCII.GetString (buffer, 0, await stream.ReadAsync (buffer)));
				await stream.WriteAsync (Encoding.ASCII.GetBytes (reply));
			});
			int count = SavedActions.Count;

			// The factory is set JVM-wide. In Java, setting it a second time in the same process
			// throws SocketException.
			Java.Net.Socket.SetSocketImplFactory (new MonitoringSocketFactory (new MonitorRegistry ()));
			var socket = new Java.Net.Socket ("127.0.0.1", port);
			var request = Encoding.ASCII.GetBytes ("GET /status?verbose=1 HTTP/1.1\r\nHost: 127.0.0.1\r\n\r\n");
			var output = socket.OutputStream;
			output.Write (request);
			output.Flush ();
			// ReadToEnd only returns once the server closes the connection, which the "Connection:
			// close" reply and the disposed client ensure.
			var answer = new StreamReader (socket.InputStream, Encoding.ASCII).ReadToEnd ();
			socket.Close ();
			await server;
			listener.Stop ();

			Assert.Equal (reply, answer);
			var action = Assert.Single (SavedActions.Since (count));
			// The URL is rebuilt from the connected host and port plus the request line's path and
			// query.
			Assert.Equal ($"http://127.0.0.1:{port}/status?verbose=1", action.GetProperty ("url").GetString ());
			Assert.Equal ("GET", action.GetProperty ("method").GetString ());
			Assert.Equal (200, action.GetProperty ("statusCode").GetInt32 ());
			Assert.Equal (request.Length, action.GetProperty ("requestLength").GetInt64 ());
			// Both counts cover headers as well as body: the request is 51 bytes and the reply 62
			// (17 + 19 + 19 + 2 header bytes and 5 for "hello").
			Assert.Equal (reply.Length, action.GetProperty ("responseLength").GetInt64 ());
		}
	}
}
