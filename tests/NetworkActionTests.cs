/*
 * Checks the JSON form of ActionNetwork and that both logging entry points save one line per call,
 * with each figure in its own field. AssertNetworkAction holds the field-by-field check and is
 * also used by MintHttpHandlerTests.
 */
using System.Text.Json;
using WelroRel.Network;
using Xunit;

namespace WelroRel.Tests
{
	public class NetworkActionTests
	{
		[Fact]
		public void NewActionIsOneJsonLineWithTypeTimestampUrlAndBasicFields ()
		{
			long before = DateTimeExtensions.GetCurrentUnixTimestampMillis ();
			var action = new ActionNetwork (EnumActionType.Network, "https://api.example/items");
			var text = action.ToJsonLine ();
			// Saved actions are read back line by line, so one action must never span two lines.
			Assert.DoesNotContain ("\n", text);
			var line = JsonDocument.Parse (text).RootElement;
			Assert.Equal ("network", line.GetProperty ("type").GetString ());
			Assert.InRange (line.GetProperty ("timestampMilis").GetInt64 (), before, DateTimeExtensions.GetCurrentUnixTimestampMillis ());
			Assert.Equal ("https://api.example/items", line.GetProperty ("url").GetString ());

			// The basic fields carry no url, and apiKey reads "NA". Each basic field must appear
			// with the same value in the full line.
			var basic = JsonDocument.Parse (action.BasicDataFixtureJson.ToString ()).RootElement;
			Assert.False (basic.TryGetProperty ("url", out _));
			Assert.Equal ("NA", basic.GetProperty ("apiKey").GetString ());
			foreach (var field in basic.EnumerateObject ())
				Assert.Equal (field.Value.ToString (), line.GetProperty (field.Name).ToString ());

			// Calling through IInterfaceDataType must give the same text as the direct call.
			Assert.Equal (text, ((IInterfaceDataType) action).ToJsonLine ());
		}

		[Fact]
		public void LogNetworkSavesEachCallWithItsOwnFigures ()
		{
			int count = SavedActions.Count;
			// A null exception is expected to leave out the "exception" property, which
			// AssertNetworkAction reads as null.
			ActionNetwork.LogNetwork ("http://a.example/1", 1000, 1250, "http", 200, 11, 22, null);
			ActionNetwork.LogNetwork ("https://b.example/2", 2000, 2900, "https", 503, 33, 44, "timeout");

			var saved = SavedActions.Since (count);
			Assert.Equal (2, saved.Count);
			AssertNetworkAction (saved [0], "http://a.example/1", "http", 1000, 1250, 200, 11, 22, null);
			AssertNetworkAction (saved [1], "https://b.example/2", "https", 2000, 2900, 503, 33, 44, "timeout");
		}

		[Fact]
		public void LogNetworkRequestPutsEachFigureInItsOwnField ()
		{
			int count = SavedActions.Count;
			// Here the protocol comes second, before the times, unlike LogNetwork, which takes it
			// after the end time.
			NetLogManager.Instance.LogNetworkRequest ("https://c.example/3", "https", 5000, 5070, 404, 7, 9, "not found");
			AssertNetworkAction (Assert.Single (SavedActions.Since (count)), "https://c.example/3", "https", 5000, 5070, 404, 7, 9, "not found");
		}

		internal static void AssertNetworkAction (JsonElement action, string url, string protocol, long startTime, long endTime,
			int statusCode, long requestLength, long responseLength, string exception)
		{
			Assert.Equal ("network", action.GetProperty ("type").GetString ());
			Assert.Equal (url, action.GetProperty ("url").GetString ());
			Assert.Equal (protocol, action.GetProperty ("protocol").GetString ());
			Assert.Equal (startTime, action.GetProperty ("startTime").GetInt64 ());
			Assert.Equal (endTime, action.GetProperty ("endTime").GetInt64 ());
			Assert.Equal (statusCode, action.GetProperty ("statusCode").GetInt32 ());
			Assert.Equal (requestLength, action.GetProperty ("requestLength").GetInt64 ());
			Assert.Equal (responseLength, action.GetProperty ("responseLength").GetInt64 ());
			// A missing "exception" property counts as null, so an action without an exception
			// matches a null argument.
			Assert.Equal (exception, action.TryGetProperty ("exception", out var e) ? e.GetString () : null);
		}
	}
}
