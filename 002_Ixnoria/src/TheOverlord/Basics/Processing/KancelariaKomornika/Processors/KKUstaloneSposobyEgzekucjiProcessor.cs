/*
 * Reads a string of '0'/'1' flags and returns the enforcement methods whose flag is set, in flag
 * order.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Processors
{
    internal class KKUstaloneSposobyEgzekucjiProcessor
        : IKKUstaloneSposobyEgzekucjiProcessor
    {
        /// <summary>
        /// The result is never null, but it can be empty. The same enum value can appear more than
        /// once, because flags 1, 7 and 9 each add Wierzytelnosc.
        /// </summary>
        public List<ESposobEgzekucji> Convert(string ustaloneSposobyEgzekucji)
        {
            var result = new List<ESposobEgzekucji>();

            // Null is treated as empty. Every character other than '0' or '1' is dropped, so
            // "1,0,1,0,0,0,0,0,0,0,1" reads the same as "10100000001".
            var flags = (ustaloneSposobyEgzekucji ?? string.Empty)
                .Where(c => c.Equals('1') || c.Equals('0'))
                .Select(c => c.Equals('1'))
                .ToArray();

            // Exactly 11 flags must remain after filtering. Any other count, including 0 for null
            // input, returns an empty list.
            if (flags.Length != 11)
            {
                return result;
            }

            // Only the first ten flags are read, and the eleventh has no effect. For
            // "10100000001", flags 0 and 2 are set, so the result is [Ruchomosc, Nieruchomosc].
            flags = flags.Take(10).ToArray();

            if (flags[0])
            {
                result.Add(ESposobEgzekucji.Ruchomosc);
            }

            if (flags[1])
            {
                result.Add(ESposobEgzekucji.Wierzytelnosc);
            }

            if (flags[2])
            {
                result.Add(ESposobEgzekucji.Nieruchomosc);
            }

            if (flags[3])
            {
                result.Add(ESposobEgzekucji.PrawoMajatkowe);
            }

            if (flags[4])
            {
                result.Add(ESposobEgzekucji.WynagrodzenieZaPrace);
            }

            if (flags[5])
            {
                result.Add(ESposobEgzekucji.RachunekBankowy);
            }

            if (flags[6])
            {
                result.Add(ESposobEgzekucji.Emerytura);
            }

            // Positions 7 and 9 map to the same value as position 1. If all three are set, the
            // result holds Wierzytelnosc three times.
            if (flags[7])
            {
                result.Add(ESposobEgzekucji.Wierzytelnosc);
            }

            // Position 8 adds NIE_DOTYCZY as a normal entry alongside any other set flags, not in
            // place of them.
            if (flags[8])
            {
                result.Add(ESposobEgzekucji.NIE_DOTYCZY);
            }

            if (flags[9])
            {
                result.Add(ESposobEgzekucji.Wierzytelnosc);
            }

            return result;
        }
    }
}
