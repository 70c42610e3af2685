/*
 * Extension helpers for the domain model: a guard against null and blank strings, blank-aware
 * string, nullable and collection checks, name tidying, and conversion of a decimal to PLN Money.
 * Every string check treats white-space-only text as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using NodaMoney;

namespace Ixnoria.Ognivo.Domain.Model;

internal static class HelperExtensions
{
    /// <summary>
    /// Returns the argument so it can be guarded inline, and the compiler fills in the caller's
    /// member name and line for the exception message.
    /// </summary>
    public static T GuardFromNull<T>(
        this T argument,
        [CallerMemberName] string? memberName = null,
        [CallerLineNumber] int line = 0)
    {
        // A string passes only if it has a non-white character and any other non-null value
        // passes, so "  " and null throw, while a value type never does.
        if ((argument is not string text || !string.IsNullOrWhiteSpace(text)) && argument is not null)
            return argument;

        throw new ArgumentNullException($"{typeof(T).Name} is empty",
            $"Nie podano zawartości zmiennej nie może być pusta :: {line}:{memberName}");
    }

    public static string? NullIfEmpty(this string? argument)
    {
        return string.IsNullOrWhiteSpace(argument) ? null : argument;
    }

    public static string EmptyStringIfEmpty(this string? argument)
    {
        return string.IsNullOrWhiteSpace(argument) ? string.Empty : argument;
    }

    /// <summary>
    /// The text up to its first white space, leading white space dropped.
    /// </summary>
    public static string OnlyFirstWord(this string argument)
    {
        var trimmed = argument.Trim();
        // Example: "  Anna Maria" trims to "Anna Maria", the first space is at index 4, so "Anna"
        // comes back; empty input comes back empty.
        var end = trimmed.IndexOfAny(new[] { ' ', '\t', '\r', '\n' });
        return end < 0 ? trimmed : trimmed.Substring(0, end);
    }

    /// <summary>
    /// The first letter upper case and the rest lower case, e.g. "KOWALSKI" gives "Kowalski".
    /// </summary>
    public static string OnlyFirstLetterBig(this string argument)
    {
        return argument.Length == 0 ? argument : char.ToUpper(argument[0]) + argument.Substring(1).ToLower();
    }

    public static bool IsEmpty(this string? argument)
    {
        return string.IsNullOrWhiteSpace(argument);
    }

    public static bool IsNotEmpty(this string? argument)
    {
        return !string.IsNullOrWhiteSpace(argument);
    }

    /// <summary>
    /// A value of zero still counts as present; only a missing value is empty.
    /// </summary>
    public static bool IsEmpty<T>(this T? nullableValue) where T : struct
    {
        return !nullableValue.HasValue;
    }

    public static bool IsNullOrEmpty<T>(this IEnumerable<T>? collection)
    {
        return collection == null || !collection.Any();
    }

    public static bool HasElements<T>(this IEnumerable<T>? collection)
    {
        return !collection.IsNullOrEmpty();
    }

    public static Money ToPLNMoney(this decimal amount) => new(amount, Currency.FromCode("PLN"));
}
