/*
 * Formats decimals with two fraction digits, or with none for whole numbers, and rounds or clamps
 * them at zero.
 */
using System;

namespace Ixnoria.Utils.ExtensionMethods
{
    public static class DecimalExt
    {
        public static string ToStringIxnoria(this decimal value)
        {
            // '#' makes the integer part optional, so 0.5M gives ".50" and 0M gives ".00".
            return value.ToString("#.00");
        }

        public static string ToStringIxnoriaWithZerosClearing(this decimal value)
        {
            // Truncate drops the fraction, so 12.00M equals its truncation and prints "12", while
            // 12.5M prints "12.50".
            bool isIntegerValue = Decimal.Truncate(value) == value;
            if (isIntegerValue)
            {
                return value.ToString("0");
            }
            else
            {
                return value.ToString("#.00");
            }
        }

        public static decimal NoLessThanZero(this decimal value)
        {
            value = value < 0.00M ? 0.00M : value;
            return value;
        }

        public static decimal Round(this decimal value, int decimals = 2, bool wyrownajDoZera = false)
        {
            // Math.Round uses round-half-to-even, so 2.345M becomes 2.34. With wyrownajDoZera, a
            // negative result is clamped to 0 after rounding.
            decimal result = Math.Round(value, decimals);
            if (wyrownajDoZera)
            {
                result = Math.Max(result, 0);
            }

            return result;
        }
    }
}
