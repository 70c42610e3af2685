/*
 * Converts dates to and from a whole-day count since 1 January 1950.
 */
using System;

namespace Ixnoria.Domain.Abstractions.Common;

public static class DateCompressor
{
    public const int BaseYear = 1950;
    public static readonly DateTime BaseDate = new DateTime(BaseYear, 1, 1, 0, 0, 0, 0);

    public static int Transform(DateTime date)
    {
        // The time of day is dropped, so 1950-01-02 15:00 gives 1, and dates before 1950 give
        // negative counts.
        var timeSpan = date.Date - BaseDate;
        var compressed = (int)timeSpan.TotalDays;
        return compressed;
    }

    public static DateTime Transform(int days)
    {
        // The result is always midnight with an unspecified Kind.
        var timeSpan = TimeSpan.FromDays(days);
        var date = BaseDate + timeSpan;
        return date;
    }
}
