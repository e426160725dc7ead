using System.Collections.Generic;

namespace WelroRel
{
	public static class Mint
	{
		/// <summary>
		/// Entries whose presence anywhere in a request's URL keeps MintHttpHandler from recording
		/// it. Empty until the app adds some.
		/// </summary>
		public static IList<string> URLBlackList { get; } = new List<string> ();
	}
}
