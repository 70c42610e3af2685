/*
 * Rounding, decimal conversion and two-decimal formatting for doubles, mirroring the decimal
 * helpers.
 */
using System;
namespace Ixnoria.Utils.ExtensionMethods
{
    public static class DoubleExt
    {
        public static double Round(this double value, int decimals = 2, bool wyrownajDoZera = false)
        {
            // Rounds half to even, and the result is clamped to 0 only when wyrownajDoZera is set.
            double result = Math.Round(value, decimals);
            if (wyrownajDoZera)
            {
                result = Math.Max(result, 0);
            }

            return result;
        }

        public static decimal ToDecimal(this double value)
        {
            // The explicit cast throws OverflowException for NaN, infinity or values outside the
            // decimal range.
            decimal result = (decimal)value;
            return result;
        }

        public static string ToStringIxnoria(this double value)
        {
            // As with decimals, 0.5 gives ".50" because '#' drops a zero integer part.
            return value.ToString("#.00");
        }
    }
}
