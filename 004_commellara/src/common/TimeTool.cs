/*
 * Converts between DateTime values and millisecond counts measured from 1970-01-01, with the epoch
 * passed through ToLocalTime first.
 */
using System;
namespace com.mellara.common
{
	public class TimeTool
	{
		public TimeTool()
		{
		}

		public static DateTime ConvertIntDateTime(double d)
		{
			return TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).AddSeconds(d / 1000.0);
		}

		public static long ConvertDateTimeInt(DateTime time)
		{
			long result = 0L;
			DateTime d = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
			// The difference is cut to whole seconds before it is scaled, so 1.999 s becomes 1000
			// ms.
			result = (long)(time - d).TotalSeconds;
			return result * 1000L;
		}

		public static long CurrentTimeStamp()
		{
			return TimeTool.ConvertDateTimeInt(DateTime.Now);
		}
	}
}
