// Stand-in for com.ralnovan.mint.TransactionsDatabase of the Java SDK: started transactions by name.
package com.ralnovan.mint;

import java.util.HashMap;

public class TransactionsDatabase extends HashMap<String, TransactionsDatabase.Container> {
	protected static final String TransName = "TStart:name:";

	public Container getStartedTransactionContainer (String name) {
		return get (TransName + name);
	}

	public boolean closeStartedTransaction (String name) {
		return remove (TransName + name) != null;
	}

	public class Container {
		public Long timestamp;
		public String transid;

		public Container (Long timestamp, String transid) {
			this.timestamp = timestamp;
			this.transid = transid;
		}
	}
}
