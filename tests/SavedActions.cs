using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace WelroRel.Tests
{
	/// <summary>
	/// Reads the actions that the SDK saved, one JSON line each, in the JVM's working directory.
	/// </summary>
	static class SavedActions
	{
		static string FilePath => Path.Combine (Directory.GetCurrentDirectory (), "mint-actions.jsonl");

		public static int Count => File.Exists (FilePath) ? File.ReadAllLines (FilePath).Length : 0;

		public static List<JsonElement> Since (int count) =>
			File.ReadAllLines (FilePath).Skip (count).Select (line => JsonDocument.Parse (line).RootElement).ToList ();
	}
}
