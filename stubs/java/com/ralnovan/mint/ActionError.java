// Stand-in for the Java SDK's crash record: one uncaught exception, saved as a JSON line.
package com.ralnovan.mint;

import java.io.PrintWriter;
import java.io.StringWriter;
import org.json.JSONException;

public class ActionError extends BaseDTO implements InterfaceDataType {
	private final String threadName;
	private final String exceptionClass;
	private final String message;
	private final String stackTrace;

	public ActionError (Thread thread, Throwable throwable) {
		super (EnumActionType.error);
		threadName = thread.getName ();
		exceptionClass = throwable.getClass ().getName ();
		message = throwable.getMessage ();
		StringWriter trace = new StringWriter ();
		throwable.printStackTrace (new PrintWriter (trace));
		stackTrace = trace.toString ();
	}

	@Override
	public String toJsonLine () {
		try {
			return getBasicDataFixtureJson ()
				.put ("threadName", threadName)
				.put ("exceptionClass", exceptionClass)
				.put ("message", message)
				.put ("stackTrace", stackTrace)
				.toString ();
		} catch (JSONException e) {
			throw new IllegalStateException (e);
		}
	}
}
