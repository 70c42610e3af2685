// Stand-in for the NodaMoney package, which no registry here serves: an ISO 4217 currency taken
// from the regions .NET knows; an unknown code throws, as in the package.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace NodaMoney
{
    public readonly struct Currency : IEquatable<Currency>
    {
        /// <summary>
        /// Knows only currencies that .NET regions use, with culture digits, unlike NodaMoney's own
        /// ISO 4217 table, which includes metals.
        /// </summary>
        private static readonly Lazy<Dictionary<string, int>> _known = new(() => CultureInfo
            .GetCultures(CultureTypes.SpecificCultures)
            .Select(c => (Code: new RegionInfo(c.Name).ISOCurrencySymbol, Digits: c.NumberFormat.CurrencyDecimalDigits))
            .GroupBy(x => x.Code)
            .ToDictionary(g => g.Key, g => g.First().Digits));

        private Currency(string code, int decimalDigits)
        {
            Code = code;
            DecimalDigits = decimalDigits;
        }

        public string Code { get; }

        public int DecimalDigits { get; }

        public static Currency FromCode(string code)
        {
            if (code == null)
                throw new ArgumentNullException(nameof(code));
            if (!_known.Value.TryGetValue(code.ToUpperInvariant(), out var digits))
                throw new ArgumentException($"{code} is an unknown currency code.", nameof(code));
            return new Currency(code.ToUpperInvariant(), digits);
        }

        public bool Equals(Currency other) => Code == other.Code;

        public override bool Equals(object obj) => obj is Currency other && Equals(other);

        public override int GetHashCode() => Code?.GetHashCode() ?? 0;

        public static bool operator ==(Currency left, Currency right) => left.Equals(right);

        public static bool operator !=(Currency left, Currency right) => !left.Equals(right);

        public override string ToString() => Code;
    }
}
