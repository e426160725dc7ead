/*
 * Stores two started transactions under "TStart:name:" keys and checks that each can be looked up
 * by its bare name. Closing one removes only that one.
 */
using Xunit;

namespace WelroRel.Tests
{
	public class TransactionsDatabaseTests
	{
		[Fact]
		public void StartedTransactionsAreFoundUntilClosed ()
		{
			var database = new TransactionsDatabase ();
			// The key is the prefix followed by the name later passed to
			// GetStartedTransactionContainer.
			database.Put ("TStart:name:upload", new TransactionsDatabase.Container (database, new Java.Lang.Long (1700000000123), "tx-1"));
			database.Put ("TStart:name:download", new TransactionsDatabase.Container (database, new Java.Lang.Long (1700000000456), "tx-2"));

			var upload = database.GetStartedTransactionContainer ("upload");
			Assert.Equal (1700000000123, upload.Timestamp.LongValue ());
			Assert.Equal ("tx-1", upload.Transid);

			Assert.True (database.CloseStartedTransaction ("upload"));
			// A second close finds nothing to close and returns false.
			Assert.False (database.CloseStartedTransaction ("upload"));
			Assert.Null (database.GetStartedTransactionContainer ("upload"));
			Assert.Equal ("tx-2", database.GetStartedTransactionContainer ("download").Transid);
		}
	}
}
