/*
 * Gives the current UTC time as milliseconds since the Unix epoch.
 */
using System;

namespace WelroRel
{
	public static class DateTimeExtensions
	{
		public static long GetCurrentUnixTimestampMillis ()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		}
	}
}
