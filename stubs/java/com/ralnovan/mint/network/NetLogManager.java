// Stand-in for com.ralnovan.mint.network.NetLogManager of the Java SDK: saves network calls logged by an app.
package com.ralnovan.mint.network;

import com.ralnovan.mint.ActionNetwork;

public class NetLogManager {
	private static final NetLogManager instance = new NetLogManager ();

	public static NetLogManager getInstance () {
		return instance;
	}

	public void logNetworkRequest (String url, String protocol, long startTime, long endTime, int statusCode, long requestLength, long responseLength, String exception) {
		ActionNetwork.logNetwork (url, startTime, endTime, protocol, statusCode, requestLength, responseLength, exception);
	}
}
