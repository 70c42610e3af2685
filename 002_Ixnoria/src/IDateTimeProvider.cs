/*
 * Abstracts the current time as a DateTime and as a string, and converts any given date to a
 * string.
 */
using System;

namespace Ixnoria;

public interface IDateTimeProvider
{
    DateTime Now { get; }

    string NowAsString { get; }

    string ConvertToString(DateTime date);
}
