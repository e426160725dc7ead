// Stand-in for com.ralnovan.mint.ActionNetwork of the Java SDK: one network call, saved as a JSON line.
package com.ralnovan.mint;

import org.json.JSONException;

public class ActionNetwork extends BaseDTO implements InterfaceDataType {
	private final String url;
	private String method = UNKNOWN;
	private String protocol;
	private long startTime;
	private long endTime;
	private int statusCode;
	private long requestLength;
	private long responseLength;
	private String exception;

	public ActionNetwork (EnumActionType type, String url) {
		super (type);
		this.url = url;
	}

	public ActionNetwork (String url, String method, long startTime, long endTime, String protocol, int statusCode, long requestLength, long responseLength, String exception) {
		this (EnumActionType.network, url);
		this.method = method;
		this.startTime = startTime;
		this.endTime = endTime;
		this.protocol = protocol;
		this.statusCode = statusCode;
		this.requestLength = requestLength;
		this.responseLength = responseLength;
		this.exception = exception;
	}

	public static void logNetwork (String url, long startTime, long endTime, String protocol, int statusCode, long requestLength, long responseLength, String exception) {
		DataSaver.save (new ActionNetwork (url, UNKNOWN, startTime, endTime, protocol, statusCode, requestLength, responseLength, exception));
	}

	@Override
	public String toJsonLine () {
		try {
			return getBasicDataFixtureJson ()
				.put ("url", url)
				.put ("method", method)
				.put ("protocol", protocol)
				.put ("startTime", startTime)
				.put ("endTime", endTime)
				.put ("statusCode", statusCode)
				.put ("requestLength", requestLength)
				.put ("responseLength", responseLength)
				.put ("exception", exception)
				.toString ();
		} catch (JSONException e) {
			throw new IllegalStateException (e);
		}
	}
}
