// Stand-in for com.ralnovan.mint.network.MonitorRegistry of the Java SDK: saves each finished HTTP
// exchange that a monitored socket reports as a network action.
package com.ralnovan.mint.network;

import com.ralnovan.mint.ActionNetwork;
import com.ralnovan.mint.DataSaver;

public class MonitorRegistry {
	public void add (String url, String method, int statusCode, long bytesOut, long bytesIn, long startTime, long endTime) {
		DataSaver.save (new ActionNetwork (url, method, startTime, endTime, "http", statusCode, bytesOut, bytesIn, null));
	}
}
