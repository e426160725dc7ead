/*
 * Times each outgoing HTTP request through the inner handler and logs its URL, scheme, timing,
 * status and body sizes to the network log manager. Requests whose URL contains any blacklist
 * entry pass straight through unlogged. A send failure is logged first and then rethrown.
 */
using System;
using System.Net.Http;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.ExceptionServices;

namespace WelroRel
{
	public class MintHttpHandler : DelegatingHandler
	{
		public MintHttpHandler(HttpMessageHandler messageHandler) : base (messageHandler)
		{
		}

		protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			var url = request.RequestUri.ToString();
			var blackListContainsCurrentURL = Mint.URLBlackList.FirstOrDefault(p => url.Contains(p)) != null;
			HttpResponseMessage response = null;

			if (!blackListContainsCurrentURL)
			{
				// The body is buffered only to measure its length; no content counts as 0 bytes.
				var requestData = request.Content != null ? await request.Content.ReadAsByteArrayAsync () : new byte[0];
				var startTime = DateTimeExtensions.GetCurrentUnixTimestampMillis ();
				string exception = null;
				ExceptionDispatchInfo caughtException = null;

				try 
				{
					response = await base.SendAsync (request, cancellationToken);
				}
				catch(Exception ex)
				{
					exception = ex.Message;
					// Capturing keeps the original stack trace, so the rethrow after logging still
					// points to the failed send.
					caughtException = ExceptionDispatchInfo.Capture (ex);
				}

				var endTime = DateTimeExtensions.GetCurrentUnixTimestampMillis ();
				var responseData = response != null && response.Content != null ? await response.Content.ReadAsByteArrayAsync () : new byte[0];

				// A status of 0 marks a send that produced no response.
				await SaveNetworkActionAsync (url, request.RequestUri.Scheme, startTime, 
					endTime, response != null ? (int)response.StatusCode : 0, requestData.Length, responseData.Length, exception);

				if (caughtException != null)
				{
					caughtException.Throw ();
				}
			}
			else
			{
				response = await base.SendAsync (request, cancellationToken);
			}

			return response;
		}

		private async Task SaveNetworkActionAsync(string url, string protocol, long startTime, long endTime, 
			int statusCode, long requestLength, long responseLength, string exception)
		{
			// Logging runs on the thread pool, but it is awaited, so the response is returned only
			// after the log call completes.
			await Task.Run (() => WelroRel.Network.NetLogManager.Instance.LogNetworkRequest(
				url, protocol, startTime, endTime, statusCode, requestLength, responseLength, exception));
		}
	}
}
