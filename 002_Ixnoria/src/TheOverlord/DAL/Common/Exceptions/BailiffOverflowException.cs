/*
 * Exception whose message appends the count in parentheses, e.g. text "limit" with count 3 gives
 * "limit (3)".
 */
using System;

#nullable enable

namespace Ixnoria.TheOverlord.DAL.Common.Exceptions;

public class BailiffOverflowException : Exception
{
    public BailiffOverflowException(int count, string message) : base($"{message} ({count})")
    {
    }
}
