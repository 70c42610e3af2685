// Stand-in for the NodaMoney package, which no registry here serves: an amount in one currency,
// rounded to the currency's minor unit as the package does (to even on a midpoint).
using System;

namespace NodaMoney
{
    public readonly struct Money : IEquatable<Money>
    {
        public Money(decimal amount, Currency currency)
        {
            Currency = currency;
            Amount = Math.Round(amount, currency.DecimalDigits, MidpointRounding.ToEven);
        }

        public decimal Amount { get; }

        public Currency Currency { get; }

        public bool Equals(Money other) => Amount == other.Amount && Currency == other.Currency;

        public override bool Equals(object obj) => obj is Money other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(Amount, Currency);

        public override string ToString() => $"{Amount} {Currency.Code}";
    }
}
