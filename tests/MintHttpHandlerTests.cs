/*
 * Sends requests through an HttpClient whose handler chain is MintHttpHandler over
 * HttpClientHandler. Each test then compares the reply with the network action line appended to
 * the saved-actions file. A local HttpListener serves the successful cases, and an unused port
 * provides the failing one.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace WelroRel.Tests
{
	public class MintHttpHandlerTests
	{
		/// <summary>
		/// An HTTP server on 127.0.0.1 that answers 201 with the size of the body it received.
		/// </summary>
		sealed class Server : IDisposable
		{
			readonly HttpListener listener = new HttpListener ();

			public Server ()
			{
				Url = $"http://127.0.0.1:{FreePort ()}/";
				listener.Prefixes.Add (Url);
				listener.Start ();
				// Serve runs on the thread pool and answers requests one at a time until Dispose
				// closes the listener.
				Task.Run (Serve);
			}

			public string Url { get; }

			async Task Serve ()
			{
				while (listener.IsListening) {
					var context = await listener.GetContextAsync ();
					var body = await new StreamReader (context.Request.InputStream).ReadToEndAsync ();
					// The body length is counted in characters, so "two words" gives "received 9
					// bytes".
					var reply = System.Text.Encoding.UTF8.GetBytes ($"received {body.Length} bytes");
					context.Response.StatusCode = 201;
					await context.Response.OutputStream.WriteAsync (reply);
					context.Response.Close ();
				}
			}

			public void Dispose () => listener.Close ();
		}

		static int FreePort ()
		{
			// Port 0 lets the system pick a free port; the probe reads the number and then
			// releases it for the caller.
			var probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			int port = ((IPEndPoint) probe.LocalEndpoint).Port;
			probe.Stop ();
			return port;
		}

		static HttpClient NewClient () => new HttpClient (new MintHttpHandler (new HttpClientHandler ()));

		[Fact]
		public async Task RequestIsSentAndSavedAsOneNetworkAction ()
		{
			using var server = new Server ();
			int count = SavedActions.Count;
			long before = DateTimeExtensions.GetCurrentUnixTimestampMillis ();

			var response = await NewClient ().PostAsync (server.Url + "orders?id=7", new StringContent ("two words"));

			Assert.Equal (HttpStatusCode.Created, response.StatusCode);
			var body = await response.Content.ReadAsStringAsync ();
			Assert.Equal ("received 9 bytes", body);
			var action = Assert.Single (SavedActions.Since (count));
			Assert.Equal (server.Url + "orders?id=7", action.GetProperty ("url").GetString ());
			Assert.Equal ("http", action.GetProperty ("protocol").GetString ());
			long start = action.GetProperty ("startTime").GetInt64 ();
			// The recorded start must fall between the clock read before sending and the recorded
			// end.
			Assert.InRange (start, before, action.GetProperty ("endTime").GetInt64 ());
			Assert.Equal (201, action.GetProperty ("statusCode").GetInt32 ());
			// "two words" is 9 ASCII bytes. The response length equals the 16-character reply
			// "received 9 bytes".
			Assert.Equal (9, action.GetProperty ("requestLength").GetInt64 ());
			Assert.Equal (body.Length, action.GetProperty ("responseLength").GetInt64 ());
		}

		[Fact]
		public async Task RequestToABlackListedUrlIsSentButNotSaved ()
		{
			using var server = new Server ();
			int count = SavedActions.Count;
			// The entry is matched against the request URL. Removing it in finally keeps later
			// tests saving their requests.
			Mint.URLBlackList.Add ("/private/");
			try {
				var response = await NewClient ().PostAsync (server.Url + "private/report", new StringContent ("abc"));
				Assert.Equal ("received 3 bytes", await response.Content.ReadAsStringAsync ());
			} finally {
				Mint.URLBlackList.Remove ("/private/");
			}
			// The reply was read above, so the request did go out; only the saved line is
			// withheld.
			Assert.Equal (count, SavedActions.Count);
		}

		[Fact]
		public async Task FailedSendIsSavedWithStatusZeroAndRethrown ()
		{
			int count = SavedActions.Count;
			// Nothing listens on the probed port, so the connection fails. The saved line must
			// show status 0, zero lengths and the same message as the thrown exception.
			var url = $"http://127.0.0.1:{FreePort ()}/";

			var thrown = await Assert.ThrowsAsync<HttpRequestException> (() => NewClient ().GetAsync (url));

			var action = Assert.Single (SavedActions.Since (count));
			NetworkActionTests.AssertNetworkAction (action, url, "http", action.GetProperty ("startTime").GetInt64 (),
				action.GetProperty ("endTime").GetInt64 (), 0, 0, 0, thrown.Message);
		}
	}
}
