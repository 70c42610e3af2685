/*
 * Validates Polish bank settlement numbers and wraps the valid ones. Input is cleaned by
 * CleanNumberOnlyDigits and must then be 8 digits, or a 26-digit account number from which the
 * eight digits after the first two are taken. The eighth digit must match a weighted check sum.
 * The private constructor is reached only through the parse methods, so each instance holds a
 * checked eight-digit string. TryParseNumerRozliczeniowy and the explicit conversions return null
 * on bad input, while ParseNumerRozliczeniowy throws; equality, hashing and ordering all use the
 * cleaned digits.
 */
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.DataContainers;

public sealed class NumerRozliczeniowy : EightDigitIdentifier, IComparable, IComparable<NumerRozliczeniowy>, IEquatable<NumerRozliczeniowy>, IIdentifiable<EightDigitIdentifier>
{
    /// <summary>
    /// Thrown by ParseNumerRozliczeniowy; keeps the raw input and the failed check for callers.
    /// </summary>
    public class NumerRozliczeniowyValidationException : Exception
    {
        public NumerRozliczeniowyValidationException(string valueBeingValidated, ENumerRozliczeniowyValidationError validationError)
        {
            ValueBeingValidated = valueBeingValidated;
            ValidationError = validationError;
        }

        /// <summary>
        /// A null input appears as an empty string, and the error text comes from the Description
        /// extension on the enum.
        /// </summary>
        public override string Message => "Problem z walidacją numeru rozliczeniowego: " + (ValueBeingValidated ?? "") + " - " + ValidationError.Description() + ".";

        public string ValueBeingValidated { get; }

        public ENumerRozliczeniowyValidationError ValidationError { get; }
    }

    /// <summary>
    /// Returns null rather than throwing; validationError is null on success and set on each
    /// failure path of Validate.
    /// </summary>
    public static NumerRozliczeniowy TryParseNumerRozliczeniowy(string numerRozliczeniowy, out ENumerRozliczeniowyValidationError? validationError)
    {
        (bool isValid, var number, validationError) = Validate(numerRozliczeniowy);
        return isValid ? new NumerRozliczeniowy(number) : null;
    }

    public static NumerRozliczeniowy TryParseNumerRozliczeniowy(string numerRozliczeniowy) => TryParseNumerRozliczeniowy(numerRozliczeniowy, out _);

    public static NumerRozliczeniowy ParseNumerRozliczeniowy(string numerRozliczeniowy)
    {
        var number = TryParseNumerRozliczeniowy(numerRozliczeniowy, out var validationError);
        if (number == null)
        {
            // validationError always has a value here, because Validate pairs every false result
            // with an error code.
            throw new NumerRozliczeniowyValidationException(numerRozliczeniowy, validationError.Value);
        }

        return number;
    }

    /// <summary>
    /// Private, so instances come only from the parse methods and conversions and hold a string
    /// that passed Validate.
    /// </summary>
    private NumerRozliczeniowy(string validNumerRozliczeniowy) : base(validNumerRozliczeniowy)
    {
    }

    /// <summary>
    /// Czyszczony, 8-cyfrowy bez komentarzy i separatorów
    /// </summary>
    public string CleanNumerRozliczeniowy => CleanIdentifier;

    /// <summary>
    /// Numer Identyfikacyjny Banku - 3-cyfrowy.
    /// </summary>
    public string NumerIdentyfikacyjnyBanku_3Cyfrowy => FirstThreeNumbers;

    /// <summary>
    /// Numer Identyfikacyjny Banku - 4-cyfrowy.
    /// </summary>
    public string NumerIdentyfikacyjnyBanku_4Cyfrowy => FirstFourNumbers;

    public enum ENumerRozliczeniowyValidationError
    {
        InvalidLength,
        InvalidControlSum
    }

    public static implicit operator string(NumerRozliczeniowy value) => value?.ToString();
    public static explicit operator NumerRozliczeniowy(string value) => TryParseNumerRozliczeniowy(value);
    /// <summary>
    /// Integers drop leading zeros, so a number starting with 0 converts to seven digits and gives
    /// null through the length check.
    /// </summary>
    public static explicit operator NumerRozliczeniowy(int value) => TryParseNumerRozliczeniowy(value.ToString());
    public static explicit operator NumerRozliczeniowy(long value) => TryParseNumerRozliczeniowy(value.ToString());
    public override string ToString() => CleanNumerRozliczeniowy;

    private static readonly int[] WEIGHT_TABLE = { 3, 9, 7, 1, 3, 9, 7 };

    /// <summary>
    /// Returns the cleaned number even on failure; a null input becomes an empty string and fails
    /// the length check.
    /// </summary>
    private static (bool isValid, string cleanNumber, ENumerRozliczeniowyValidationError? error) Validate(string dirtyNumerRozliczeniowy)
    {
        var number = (dirtyNumerRozliczeniowy?.CleanNumberOnlyDigits() ?? string.Empty);
        if (number.Length != 8 && number.Length != 26)
        {
            return (false, number, ENumerRozliczeniowyValidationError.InvalidLength);
        }

        if (number.Length == 26)
        {
            // Skips the account number's two leading check digits and keeps the next eight,
            // indices 2 to 9.
            number = number.Substring(2, 8);
        }

        // Example 12345678: 1·3+2·9+3·7+4·1+5·3+6·9+7·7 = 164, 164 % 10 = 4, 10 − 4 = 6, which
        // differs from the last digit 8, so InvalidControlSum; 12345676 passes. A sum ending in 0
        // needs check digit 0.
        var sum = WeightedSum(number);
        sum %= 10;
        if (sum != 0)
        {
            sum = 10 - sum;
        }

        if (sum == DigitValue(number[7]))
        {
            return (true, number, default(ENumerRozliczeniowyValidationError?));
        }
        else
        {
            return (false, number, ENumerRozliczeniowyValidationError.InvalidControlSum);
        }
    }

    internal static int DigitValue(char c) => (int)char.GetNumericValue(c);

    /// <summary>
    /// Reads only the first seven characters; Validate compares the eighth, the check digit,
    /// against this sum.
    /// </summary>
    internal static int WeightedSum(string number)
    {
        var sum = 0;
        for (var i = 0; i < WEIGHT_TABLE.Length; i++)
        {
            sum += WEIGHT_TABLE[i] * DigitValue(number[i]);
        }

        return sum;
    }


    #region Overrides from EightDigitIdentifier
    public bool Equals(NumerRozliczeniowy numerRozliczeniowy)
    {
        if (numerRozliczeniowy is null)
            return false;

        if (ReferenceEquals(this, numerRozliczeniowy))
            return true;

        var result =
            CleanNumerRozliczeniowy == numerRozliczeniowy.CleanNumerRozliczeniowy;

        return result;
    }

    public override bool Equals(object obj)
    {
        return (obj is NumerRozliczeniowy nr) ? Equals(nr) : base.Equals(obj);
    }

    /// <summary>
    /// Hashes the same string Equals compares, so equal numbers hash alike.
    /// </summary>
    public override int GetHashCode()
    {
        var result =
          CleanNumerRozliczeniowy.GetHashCode();

        return result;
    }

    /// <summary>
    /// Delegates to the operators, which compare the digits as a long value.
    /// </summary>
    public int CompareTo(NumerRozliczeniowy other)
    {
        if (this < other)
            return -1;
        else if (this > other)
            return 1;
        else
            return 0;
    }

    public override int CompareTo(object obj)
    {
        return (obj is NumerRozliczeniowy nr) ? CompareTo(nr) : base.CompareTo(obj);
    }

    EightDigitIdentifier IIdentifiable<EightDigitIdentifier>.Id => this;

    #endregion


    #region Operators

    /// <summary>
    /// Two nulls are equal, one null against a value is not, otherwise Equals decides.
    /// </summary>
    public static bool operator ==(NumerRozliczeniowy first, NumerRozliczeniowy second)
    {
        if (ReferenceEquals(first, second))
            return true;
        if (ReferenceEquals(first, null) && ReferenceEquals(second, null))
            return true;
        if (first is null)
            return false;
        if (second is null)
            return false;
        return first.Equals(second);
    }

    public static bool operator !=(NumerRozliczeniowy first, NumerRozliczeniowy second) => !(first == second);

    /// <summary>
    /// False if either side is null; otherwise both cleaned strings are parsed as long and
    /// compared, so 10100000 &gt; 09100000 because 10100000 exceeds 9100000.
    /// </summary>
    public static bool operator >(NumerRozliczeniowy first, NumerRozliczeniowy second)
    {
        return (
            first is null
            ? false
            : (second is null
              ? false
              : (long.Parse(first.CleanNumerRozliczeniowy) is long firstLong && long.Parse(second.CleanNumerRozliczeniowy) is long secondLong
                ? (firstLong > secondLong
                  ? true
                  : false)
                : false))
        );
    }

    public static bool operator <(NumerRozliczeniowy first, NumerRozliczeniowy second) => !(first > second) && first != second;
    public static bool operator >=(NumerRozliczeniowy first, NumerRozliczeniowy second) => first > second || first == second;
    public static bool operator <=(NumerRozliczeniowy first, NumerRozliczeniowy second) => first < second || first == second;


    #endregion

}
