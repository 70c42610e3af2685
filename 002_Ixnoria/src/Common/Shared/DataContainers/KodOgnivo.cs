/*
 * Immutable identifier for an Ognivo letter that combines a letter type, a date and a Guid into a
 * single string Kod. Equality, hashing, ordering, enumeration, string conversion and both
 * identifier interfaces all rely on Kod, except IIdentifiable<Guid>, which uses the Guid alone.
 * The comparison operators treat null specially instead of calling CompareTo.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.DataContainers
{
    public sealed class KodOgnivo : IEnumerable<char>, ICloneable, ICloneable<KodOgnivo>, IComparable, IComparable<KodOgnivo>, IEquatable<KodOgnivo>, IIdentifiable<string>, IIdentifiable<Guid>
    {
        public KodOgnivo(DateTime date, ETypPismaOgnivo typPisma, Guid guid) 
        {
            _date = date;
            _typPisma = typPisma;
            _guid = guid;
            // The format is the enum's Int16 value, then yyMMdd, then the Guid in its default
            // hyphenated form. An enum value of 3 gives a code that starts with "3-", followed by
            // six date digits and then the Guid.
            _kod = $"{((Int16)typPisma).ToString()}-{date.ToString("yyMMdd")}-{guid}";
        }

        public KodOgnivo(string date, ETypPismaOgnivo typPisma, Guid guid)
        {
            // Date falls back to DateTime's default value when parsing fails, but the raw string
            // is still used in Kod below.
            _date = DateTime.TryParse(date, out var tempDate) ? tempDate : new DateTime();
            _typPisma = typPisma;
            _guid = guid;
            _kod = $"{((Int16)typPisma).ToString()}-{date}-{guid}";
        }

        private readonly DateTime _date;
        public DateTime Date => _date;
        private readonly ETypPismaOgnivo _typPisma;
        public ETypPismaOgnivo TypPisma => _typPisma;
        private readonly Guid _guid;
        public Guid Guid => _guid;
        private readonly string _kod;
        public string Kod => _kod;

        public object Clone() => MakeClone();
        /// <summary>
        /// The clone is built through the DateTime constructor, so its Kod is regenerated from Date
        /// in the yyMMdd format.
        /// </summary>
        public KodOgnivo MakeClone()
            => new KodOgnivo(Date, TypPisma, Guid);

        /// <summary>
        /// Null sorts before this instance, and an object of any other type sorts after it.
        /// </summary>
        public int CompareTo(object? obj)
        {
            if (obj is null)
                return 1;

            if (obj is KodOgnivo other)
                return CompareTo(other);

            return -1;
        }

        public int CompareTo(KodOgnivo? other)
        {
            if (other is null)
                return 1;

            // String.CompareTo compares with the current culture's rules.
            return Kod.CompareTo(other.Kod);
        }

        /// <summary>
        /// A null other yields false because Kod.Equals(null) is false.
        /// </summary>
        public bool Equals(KodOgnivo? other)
            => Kod.Equals(other?.Kod);


        public override bool Equals(object? obj)
            => obj is KodOgnivo other ? Equals(other) : false;

        public override int GetHashCode()
            => Kod.GetHashCode();

        public override string ToString()
            => Kod;

        IEnumerator IEnumerable.GetEnumerator()
            => Kod.GetEnumerator();

        IEnumerator<char> IEnumerable<char>.GetEnumerator()
            => Kod.GetEnumerator();

        string IIdentifiable<string>.Id => Kod;
        Guid IIdentifiable<Guid>.Id => Guid;

        /// <summary>
        /// A null KodOgnivo converts to a null string.
        /// </summary>
        public static implicit operator string(KodOgnivo value)
            => value?.ToString() ?? null!;

        /// <summary>
        /// Two nulls are equal and a single null is unequal; otherwise the values are compared by
        /// Kod.
        /// </summary>
        public static bool operator ==(KodOgnivo first, KodOgnivo second)
        {
            if (object.ReferenceEquals(first, second))
                return true;

            if (first is null && second is null)
                return true;

            if (first is null || second is null)
                return false;

            return first.Equals(second);
        }

        public static bool operator !=(KodOgnivo first, KodOgnivo second) 
            => !(first == second);

        public static bool operator >(KodOgnivo first, KodOgnivo second)
        {
            if (first is null)
                return false;

            if (second is null)
                return false;

            // With a null on either side, > is false.
            if (first.Kod.CompareTo(second.Kod) == 1)
                return true;

            return false;
        }

        /// <summary>
        /// Defined through &gt; and ==, so with both operands non-null it means Kod sorts strictly
        /// earlier.
        /// </summary>
        public static bool operator <(KodOgnivo first, KodOgnivo second) 
            => !(first > second) && first != second;

        public static bool operator >=(KodOgnivo first, KodOgnivo second)
            => first > second || first == second;

        public static bool operator <=(KodOgnivo first, KodOgnivo second)
            => first < second || first == second;
    }
}
