/*
 * Checks that ExcludedUrls holds the constructor's URLs and then the added one in index order, and
 * that an empty array gives size 0.
 */
using System.Linq;
using Xunit;

namespace WelroRel.Tests
{
	public class ExcludedUrlsTests
	{
		[Fact]
		public void HoldsTheGivenAndAddedUrlsInOrder ()
		{
			var urls = new ExcludedUrls (new [] { "https://a.example/", "https://b.example/" });
			urls.AddValue ("https://c.example/");
			var held = Enumerable.Range (0, urls.Size ()).Select (i => urls.Get (i).ToString ());
			Assert.Equal (new [] { "https://a.example/", "https://b.example/", "https://c.example/" }, held);

			Assert.Equal (0, new ExcludedUrls (new string [0]).Size ());
		}
	}
}
