/*
 * Tests ExceptionHandler by calling UncaughtException directly, then reading only the JSON lines
 * appended to the saved-actions file after a count taken beforehand.
 */
using Xunit;

namespace WelroRel.Tests
{
	public class ExceptionHandlerTests
	{
		[Fact]
		public void UncaughtExceptionIsSavedAsAnErrorAction ()
		{
			// The JVM-wide default handler is kept and put back in the finally block, so later
			// tests still run with the handler they had.
			var previous = Java.Lang.Thread.DefaultUncaughtExceptionHandler;
			try {
				Java.Lang.Thread.DefaultUncaughtExceptionHandler = new ExceptionHandler (previous);
				int count = SavedActions.Count;

				var installed = Assert.IsType<ExceptionHandler> (Java.Lang.Thread.DefaultUncaughtExceptionHandler);
				installed.UncaughtException (Java.Lang.Thread.CurrentThread (), new Java.Lang.Exception ("disk full"));

				var action = Assert.Single (SavedActions.Since (count));
				Assert.Equal ("error", action.GetProperty ("type").GetString ());
				Assert.Equal ("java.lang.Exception", action.GetProperty ("exceptionClass").GetString ());
				Assert.Equal ("disk full", action.GetProperty ("message").GetString ());
				Assert.False (string.IsNullOrEmpty (action.GetProperty ("threadName").GetString ()));
				// The saved trace is expected to begin with the Java form "class: message", here
				// "java.lang.Exception: disk full".
				Assert.StartsWith ("java.lang.Exception: disk full", action.GetProperty ("stackTrace").GetString ());
			} finally {
				Java.Lang.Thread.DefaultUncaughtExceptionHandler = previous;
			}
		}

		[Fact]
		public void UncaughtExceptionIsHandedToThePreviousHandler ()
		{
			int count = SavedActions.Count;
			// The outer handler wraps an inner one whose previous handler is null, so the
			// exception is handled twice. Two saved lines with the same message show that the
			// outer handler hands it on.
			var handler = new ExceptionHandler (new ExceptionHandler (null));

			handler.UncaughtException (Java.Lang.Thread.CurrentThread (), new Java.Lang.Exception ("out of memory"));

			var saved = SavedActions.Since (count);
			Assert.Equal (2, saved.Count);
			Assert.All (saved, action => Assert.Equal ("out of memory", action.GetProperty ("message").GetString ()));
		}
	}
}
