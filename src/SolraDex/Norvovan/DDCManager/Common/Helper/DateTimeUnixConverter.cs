/*
 * Converts between DateTime and a count of milliseconds, not seconds, since the Unix epoch in UTC;
 * for example 86400000 becomes exactly one day after the epoch.
 */
using System;

namespace SolraDex.Norvovan.DDCManager.Common.Helper
{
    public static class DateTimeUnixConverter
    {
        public static DateTime FromUnixTime(this Int64 unixTime)
        {
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return epoch.AddMilliseconds(unixTime);
        }

        public static long ToUnixTime(this DateTime date)
        {
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // ToUniversalTime treats an Unspecified kind as local time before the epoch is
            // subtracted.
            return Convert.ToInt64((date.ToUniversalTime() - epoch).TotalMilliseconds);
        }

        public static DateTime GetMinDateTime()
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        }
    }
}
