// Stand-in for com.ralnovan.mint.ExceptionHandler of the Java SDK: saves an uncaught exception as an
// error action, then hands it to the handler that was in place before.
package com.ralnovan.mint;

public class ExceptionHandler implements Thread.UncaughtExceptionHandler {
	private final Thread.UncaughtExceptionHandler previous;

	public ExceptionHandler (Thread.UncaughtExceptionHandler previous) {
		this.previous = previous;
	}

	@Override
	public void uncaughtException (Thread thread, Throwable throwable) {
		DataSaver.save (new ActionError (thread, throwable));
		if (previous != null)
			previous.uncaughtException (thread, throwable);
	}
}
