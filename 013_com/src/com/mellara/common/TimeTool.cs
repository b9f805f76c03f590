/*
 * Converts between DateTime values and millisecond counts measured from 1970-01-01 shifted into
 * local time; CurrentTimeStamp applies this to the current time.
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
            return TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)).AddSeconds(d/1000);
        }

        public static long ConvertDateTimeInt(DateTime time)
        {
            DateTime dt1970 = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            // The cast binds before the multiply, so fractional seconds are dropped: 1.75 s gives
            // 1000.
            return (long) (time - dt1970).TotalSeconds * 1000;
        }


        public static long CurrentTimeStamp()
        {
            return ConvertDateTimeInt(DateTime.Now);
        }
    }
}
