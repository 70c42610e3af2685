/*
 * Holds stateless helpers for dates and decimals: a leap-year test, truncating or rounding a
 * decimal up to a given number of places, and building a date from year, month and day values that
 * may be out of range. No method depends on any other, so callers can use them in any order.
 */
using Ixnoria.Utils.ExtensionMethods;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.Common
{
    internal class SwiadczeniaHelper 
    {
        public bool CzyRokPrzestepny(DateTime data)
        {
            var year = data.Year;
            // Applies the Gregorian rule: 2024 is a leap year, 1900 is not, and 2000 is.
            bool ret = ((year % 4) == 0 && (year % 100) != 0) || (year % 400 == 0);
            return ret;
        }

        public decimal TruncateDecimal
            (
            decimal value,
            int precision
            )
        {
            // Math.Pow returns a double that is cast to decimal. For example,
            // TruncateDecimal(12.3456m, 2) gives step 100, then 1234.56 truncated to 1234, then
            // 12.34; negative values move toward zero.
            decimal step = (decimal)Math.Pow(10, precision);
            decimal tmp = Math.Truncate(step * value);
            decimal ret = tmp / step;
            return ret;
        }

        public decimal CeilingAfterPoint(decimal number, int digitsAfterPoint = 2)
        {
            // Rounds toward positive infinity: 12.341 becomes 1234.1, then 1235, then 12.35, while
            // -12.349 becomes -12.34.
            decimal ret = 
                Math.Ceiling(number * (decimal)Math.Pow(10, digitsAfterPoint)) / (decimal)Math.Pow(10, digitsAfterPoint);

            return ret;
        }

        public DateTime CreateDate(int rok, int miesiac, int dzien)
        {
            var exMsg =
                $"zlozenie daty niemoglo nastapic i zgonstruowanie poprawnej daty ('{rok}-{miesiac}-{dzien}')";

            try
            {
                // Year and month are clamped first because DateTime.DaysInMonth needs valid values
                // for both.
                if(rok < 1)
                {
                    rok = 1;
                } else if(rok > 9999)
                {
                    rok = 9999;
                }

                if (miesiac < 1)
                {
                    miesiac = 1;
                } else if (miesiac > 12)
                {
                    miesiac = 12;
                }

                if(dzien < 1)
                {
                    dzien = 1;
                } else
                {
                    // The day is clamped to the month's length, so (2023, 2, 31) gives 28 February
                    // 2023.
                    var maxDayByMonth = DateTime.DaysInMonth(rok, miesiac);
                    if(dzien > maxDayByMonth)
                    {
                        dzien = maxDayByMonth;
                    }
                }

                return new DateTime(rok, miesiac, dzien);
            } catch (Exception ex)
            {
                // Any failure is rethrown as ArgumentOutOfRangeException, with the date parts in
                // the message and the original exception as the inner exception.
                var exNew = new ArgumentOutOfRangeException(exMsg, ex);
                throw exNew;
            }
        }
    }
}
