/*
 * Wraps an identifier that must reduce to exactly eight characters after digit cleaning, and gives
 * it value semantics. Instances come only from TryParseEightDigitIdentifier (null on failure) or
 * ParseEightDigitIdentifier (throws), including through the explicit casts from string, int and
 * long. The protected constructor trusts its input. Equality and hashing use the cleaned string,
 * ordering parses that string as a long, and all relational operators are built from > and ==. The
 * three- and four-character prefixes are cut once at construction and cached.
 */
using System;


using Ixnoria.Common.Shared.Abstractions;

using Ixnoria.Utils.ExtensionMethods;




namespace Ixnoria.Common.Shared.DataContainers
{
    public class EightDigitIdentifier
        : IEquatable<EightDigitIdentifier>,
            IIdentifiable<EightDigitIdentifier>,
            IIdentifiable<string>,
            IComparable<EightDigitIdentifier>,
            IComparable
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly string _Identifier;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly string _FirstThreeNumbers;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly string _FirstFourNumbers;

        /// <summary>
        /// Trims whitespace, removes special characters and verifies that is has exactly 8 characters in length
        /// </summary>
        public static EightDigitIdentifier TryParseEightDigitIdentifier(
            string dirtyEightDigitIdentifier
        )
        {
            // A null input becomes an empty string, which fails the length test, so null yields
            // null rather than an exception.
            var digitsOnly = dirtyEightDigitIdentifier?.CleanNumberOnlyDigits() ?? string.Empty;

            // A cleaned result of 7 or 9 characters returns null; only exactly 8 builds an
            // instance.
            return digitsOnly.Length == 8 ? new EightDigitIdentifier(digitsOnly) : null;
        }

        /// <summary>
        /// Trims whitespace, removes special characters and verifies that is has exactly 8 characters in length
        /// </summary>
        public static EightDigitIdentifier ParseEightDigitIdentifier(
            string dirtyEightDigitIdentifier
        )
        {
            var _Result = TryParseEightDigitIdentifier(dirtyEightDigitIdentifier);

            if (_Result is null)
            {
                // The exception keeps the raw, uncleaned input, which may be null.
                throw new EightDigitIdentifierValidationException(dirtyEightDigitIdentifier);
            }

            return _Result;
        }

        /// <summary>
        /// <br/>NOTE:
        /// <br/>@param 'validEightDigitIdentifier' is already cleaned up, tested and validated.
        /// </summary>

        protected EightDigitIdentifier(string validEightDigitIdentifier)
        {
            _Identifier = validEightDigitIdentifier;
            // Substring assumes at least four characters. That holds for the eight-character
            // values TryParse produces, but a subclass passing a shorter string gets
            // ArgumentOutOfRangeException.
            _FirstThreeNumbers = validEightDigitIdentifier.Substring(0, 3);
            _FirstFourNumbers = validEightDigitIdentifier.Substring(0, 4);
        }

        public virtual string CleanIdentifier => _Identifier;
        public virtual string FirstThreeNumbers => _FirstThreeNumbers;
        public virtual string FirstFourNumbers => _FirstFourNumbers;

        public override string ToString() => CleanIdentifier;

        public virtual bool Equals(EightDigitIdentifier eightDigitIdentifier)
        {
            if (eightDigitIdentifier is null)
            {
                return false;
            }

            if (ReferenceEquals(this, eightDigitIdentifier))
            {
                return true;
            }

            // Ordinal string comparison, so two instances built from differently formatted input
            // are equal once their cleaned forms match.
            return CleanIdentifier == eightDigitIdentifier.CleanIdentifier;
        }

        public override bool Equals(object obj)
        {
            var _other = obj as EightDigitIdentifier;

            // Any argument that is not an EightDigitIdentifier, including a plain string with the
            // same digits, falls back to object reference equality and compares unequal.
            return _other is null ? base.Equals(obj) : Equals(_other);
        }

        /// <summary>
        /// Hashes the same string that Equals compares, so equal instances share a hash code and
        /// behave consistently as dictionary keys.
        /// </summary>
        public override int GetHashCode() => CleanIdentifier.GetHashCode();

        public virtual int CompareTo(EightDigitIdentifier other)
        {
            // With a null other, > is false and != is true, so < holds and the result is -1,
            // placing this instance before null.
            if (this < other)
            {
                return -1;
            }

            if (this > other)
            {
                return 1;
            }

            return 0;
        }

        public virtual int CompareTo(object obj)
        {
            var _other = obj as EightDigitIdentifier;

            // Null or an object of another type also gives -1.
            return _other is null ? -1 : CompareTo(_other);
        }

        EightDigitIdentifier IIdentifiable<EightDigitIdentifier>.Id => this;

        string IIdentifiable<string>.Id => CleanIdentifier;

        /// <summary>
        /// A null identifier converts to a null string instead of throwing.
        /// </summary>
        public static implicit operator string(EightDigitIdentifier value) => value?.ToString();

        public static explicit operator EightDigitIdentifier(string value) =>
            TryParseEightDigitIdentifier(value);

        /// <summary>
        /// The int is formatted without padding, so 1234567 gives the seven-character "1234567"
        /// before cleaning. Only values whose text cleans to eight characters succeed; the others
        /// return null.
        /// </summary>
        public static explicit operator EightDigitIdentifier(int value) =>
            TryParseEightDigitIdentifier(value.ToString());

        public static explicit operator EightDigitIdentifier(long value) =>
            TryParseEightDigitIdentifier(value.ToString());

        public static bool operator ==(EightDigitIdentifier first, EightDigitIdentifier second)
        {
            // Two nulls are equal here, while one null and one instance are not.
            if (ReferenceEquals(first, second))
            {
                return true;
            }

            if (first is null || second is null)
            {
                return false;
            }

            return first.Equals(second);
        }

        public static bool operator !=(EightDigitIdentifier first, EightDigitIdentifier second) =>
            !(first == second);

        public static bool operator >(EightDigitIdentifier first, EightDigitIdentifier second)
        {
            if (first is null || second is null)
            {
                return false;
            }

            // Compares numerically: "00000012" > "00000009" because 12 > 9, which matches
            // character order since both strings have eight characters. A null operand makes >
            // false.
            return long.Parse(first.CleanIdentifier) > long.Parse(second.CleanIdentifier);
        }

        /// <summary>
        /// Example: "00000009" &lt; "00000012" is true because &gt; is false and the values differ.
        /// With one null operand, &gt; is false and != is true, so &lt; returns true; with both
        /// null it returns false.
        /// </summary>
        public static bool operator <(EightDigitIdentifier first, EightDigitIdentifier second) =>
            !(first > second) && first != second;

        /// <summary>
        /// &gt;= and &lt;= inherit their null handling from &gt;, &lt; and ==.
        /// </summary>
        public static bool operator >=(EightDigitIdentifier first, EightDigitIdentifier second) =>
            first > second || first == second;

        public static bool operator <=(EightDigitIdentifier first, EightDigitIdentifier second) =>
            first < second || first == second;

        public class EightDigitIdentifierValidationException
            : Exception
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private readonly string _valueBeingValidated;

            public EightDigitIdentifierValidationException(
                string valueBeingValidated
            )
            {
                _valueBeingValidated = valueBeingValidated;
            }

            /// <summary>
            /// The text is fixed apart from the offending value, which appears as the word null
            /// when that value was null.
            /// </summary>
            public override string Message =>
                "ERROR. Validation of Pesel number. The pesel number is expected to have 8 digits. The value was: '"
                + (ValueBeingValidated ?? "null")
                + "'.";

            public string ValueBeingValidated => _valueBeingValidated;
        }
    }

}
