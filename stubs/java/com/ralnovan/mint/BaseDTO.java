// Stand-in for com.ralnovan.mint.BaseDTO of the Java SDK: the fields every action carries. What a
// phone would tell (app, device, carrier, ...) is UNKNOWN here; the JVM gives locale, OS and time.
package com.ralnovan.mint;

import java.util.Locale;
import org.json.JSONException;
import org.json.JSONObject;

public abstract class BaseDTO {
	protected static final String UNKNOWN = "NA";

	protected String apiKey = UNKNOWN;
	protected String appVersionCode = UNKNOWN;
	protected String appVersionName = UNKNOWN;
	protected String carrier = UNKNOWN;
	protected String connection = UNKNOWN;
	protected String device = UNKNOWN;
	protected ExtraData extraData = new ExtraData ();
	protected String locale = Locale.getDefault ().toString ();
	protected String osVersion = System.getProperty ("os.version", UNKNOWN);
	protected String packageName = UNKNOWN;
	protected String platform = System.getProperty ("os.name", UNKNOWN);
	protected String remoteIP = UNKNOWN;
	protected Boolean rooted;
	protected String screenOrientation = UNKNOWN;
	protected String sdkVersion = UNKNOWN;
	protected String state = UNKNOWN;
	protected Long timestampMilis = System.currentTimeMillis ();
	protected EnumActionType type;
	protected String userIdentifier = UNKNOWN;
	protected String uuid = UNKNOWN;

	public BaseDTO (EnumActionType type) {
		this.type = type;
	}

	public JSONObject getBasicDataFixtureJson () {
		try {
			return new JSONObject ()
				.put ("type", type)
				.put ("timestampMilis", timestampMilis)
				.put ("apiKey", apiKey)
				.put ("appVersionCode", appVersionCode)
				.put ("appVersionName", appVersionName)
				.put ("carrier", carrier)
				.put ("connection", connection)
				.put ("device", device)
				.put ("extraData", new JSONObject (extraData))
				.put ("locale", locale)
				.put ("osVersion", osVersion)
				.put ("packageName", packageName)
				.put ("platform", platform)
				.put ("remoteIP", remoteIP)
				.put ("rooted", rooted)
				.put ("screenOrientation", screenOrientation)
				.put ("sdkVersion", sdkVersion)
				.put ("state", state)
				.put ("userIdentifier", userIdentifier)
				.put ("uuid", uuid);
		} catch (JSONException e) {
			throw new IllegalStateException (e);
		}
	}
}
