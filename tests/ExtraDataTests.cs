/*
 * Exercises ExtraData through every way of adding pairs, and through removal and clearing.
 * GetExtraData must always match the pairs that remain.
 */
using System.Collections.Generic;
using Xunit;

namespace WelroRel.Tests
{
	public class ExtraDataTests
	{
		[Fact]
		public void PairsAddedEachWayReadBackUntilRemovedOrCleared ()
		{
			var data = new ExtraData (new Dictionary<string, string> { ["user"] = "ann" });
			Assert.True (data.AddExtraData ("plan", "free"));
			Assert.True (data.AddExtraData (new ExtraData (new Dictionary<string, string> { ["screen"] = "home" })));
			// The map repeats the key "user", so "ann" is replaced by "bob" and the key count
			// stays four.
			Assert.True (data.AddExtraDataMap (new Dictionary<string, string> { ["user"] = "bob", ["build"] = "42" }));

			var expected = new Dictionary<string, string> { ["user"] = "bob", ["plan"] = "free", ["screen"] = "home", ["build"] = "42" };
			Assert.Equal (expected, data.GetExtraData ());

			Assert.True (data.RemoveKey ("plan"));
			expected.Remove ("plan");
			Assert.Equal (expected, data.GetExtraData ());

			data.ClearData ();
			Assert.Empty (data.GetExtraData ());
		}

		[Fact]
		public void EmptyKeysAreRefusedAndMissingKeysAreNotRemoved ()
		{
			var data = new ExtraData ();
			Assert.False (data.AddExtraData ("", "x"));
			Assert.False (data.AddExtraData (null, "x"));
			// One empty key makes the whole call return false, yet the valid pair "kept" is still
			// stored.
			Assert.False (data.AddExtraDataMap (new Dictionary<string, string> { ["kept"] = "yes", [""] = "no" }));
			Assert.Equal (new Dictionary<string, string> { ["kept"] = "yes" }, data.GetExtraData ());
			Assert.False (data.RemoveKey ("missing"));
		}
	}
}
