/*
 * Turns progress counts into a whole percentage clamped to 0 through 100.
 */
using Ixnoria.Common.Log;
using System.Diagnostics.Eventing.Reader;

namespace Ixnoria.Utils
{
    public static class PercentageCalculator
    {
        public static int CalculatePercentage(int current, int total)
        {
            // Checked first, so total zero with current zero returns 100 without dividing.
            if (current >= total)
            {
                return 100;
            }

            if (current <= 0)
            {
                return 0;
            }

            // The cast truncates, e.g. 1 of 3 gives 33.
            int percentage = (int)(((double)current / total) * 100.0);

            if (percentage >= 100)
            {
                return 100;
            }

            if (percentage <= 0)
            {
                return 0;
            }

            return percentage;
        }
    }
}
