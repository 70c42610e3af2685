/*
 * Fixed-point money value stored as a single long count of hundredths (grosze). Zl and Gr are
 * split from that count on demand, and the arithmetic operators act on it directly. Implicit
 * conversions to and from double and decimal let plain numbers mix into that arithmetic.
 */
using System;

namespace Ixnoria.Common.Shared.DataContainers
{
    [Obsolete("Uwaga, przeciążenia operatorów powinny zostać przetestowane")]
    public struct Money
    {
        /// <summary>
        /// Carries the sign for the whole amount. C# % truncates, so Zl and Gr share that sign:
        /// -150 gives Gr -50 and Zl (-150 + 50) / 100 = -1.
        /// </summary>
        private long _totalGr;

        public int Zl => (int)(((_totalGr - this.Gr) / 100));
        public int Gr => (int)(_totalGr % 100);
        public string Kwota => ToString();

        public Money(int zl, int gr)
        {
            // zl is widened to long before multiplying, which avoids int overflow. gr is not
            // range-checked, so Money(1, 150) holds 250, i.e. 2.50.
            var value = (zl * 100L) + (gr);
            this._totalGr = value;
        }

        public Money(double kwota)
        {
            // Math.Round rounds halves to even, and binary floating error applies first. For
            // example, 0.125 * 100 = 12.5 rounds to 12.
            var value = (long)Math.Round(kwota * 100, 0);
            this._totalGr = value;
        }

        public Money(decimal kwota)
        {
            // The cast truncates toward zero instead of rounding: 1.239m gives 123 and -1.239m
            // gives -123.
            var value = (long)(kwota * 100);
            this._totalGr = value;
        }

        public static Money operator +(Money value1, Money value2)
        {
            var record = new Money()
            {
                _totalGr = value1._totalGr + value2._totalGr
            };
            return record;
        }

        public static Money operator +(Money value1, double value2)
        {
            // Goes through the implicit double conversion, so the amount is rounded to grosze
            // before it is added.
            Money m_value2 = value2;
            return value1 + m_value2;
        }

        public static Money operator +(Money value1, decimal value2)
        {
            Money m_value2 = value2;
            return value1 + m_value2;
        }

        public static Money operator -(Money value1, Money value2)
        {
            var record = new Money()
            {
                _totalGr = value1._totalGr - value2._totalGr
            };
            return record;
        }

        public static Money operator -(Money value1, double value2)
        {
            Money m_value2 = value2;
            return value1 - m_value2;
        }

        public static Money operator -(Money value1, decimal value2)
        {
            Money m_value2 = value2;
            return value1 - m_value2;
        }

        public static Money operator *(Money value, int mnoznik)
        {
            var record = new Money()
            {
                _totalGr = value._totalGr * mnoznik
            };
            return record;
        }

        public static Money operator /(Money value, int dzielnik)
        {
            var record = new Money()
            {
                _totalGr = value._totalGr / dzielnik
            };
            return record;
        }

        public static implicit operator Money(double value)
        {
            var money = new Money(value);
            return money;
        }

        public static implicit operator double(Money value)
        {
            return Math.Round((value._totalGr / 100d), 2);
        }

        public static implicit operator Money(decimal value)
        {
            return new Money(value);
        }

        public static implicit operator decimal(Money value)
        {
            return (decimal)value._totalGr / 100;
        }

        public string ToString(string intToStringFormatForZlotowki)
        {
            // Zl of 0 prints without a minus, so the sign is added explicitly: -50 prints as
            // "-0.50". Gr is printed as an absolute value so the minus does not appear twice.
            return string.Format("{0}{1}.{2:00}", (this._totalGr < 0 && this.Zl == 0) ? "-" : string.Empty, this.Zl.ToString(intToStringFormatForZlotowki).Replace("BRAK", string.Empty), Math.Abs(this.Gr));
        }

        public override string ToString()
        {
            // N0 adds group separators for the current culture, e.g. 123456 becomes "1,234.56"
            // under en-US.
            return this.ToString("N0");
        }
    }
}
