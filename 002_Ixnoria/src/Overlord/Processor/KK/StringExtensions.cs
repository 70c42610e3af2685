/*
 * Two string helpers. One cuts a string to at most a given length. The other splits a sentence on
 * spaces into parts whose trimmed length fits a limit.
 */
using System.Collections.Generic;

namespace Ixnoria.Overlord.Processor.KK
{
    internal static class StringExtensions
    {
        public static string Truncate(this string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }
        /// <summary>
        /// Words are packed greedily. A word that does not fit starts a new part, so a word longer
        /// than the limit becomes an oversized part of its own. For example, "ala ma kota" with
        /// limit 6 gives "ala ma" and "kota". If the first word is already too long, an empty part
        /// is added before it.
        /// </summary>
        public static string[] SplitSentenceIntoParts(this string input, int maxLengthOfOnePart)
        {
            var parts = new List<string>();

            var arrayOfWords = input.Split(' ');

            var accumulatedTextToGo = "";
            foreach (var word in arrayOfWords)
            {
                if ((accumulatedTextToGo + ' ' + word).Trim().Length <= maxLengthOfOnePart)
                {
                    accumulatedTextToGo = accumulatedTextToGo + ' ' + word;
                }
                else
                {
                    parts.Add(accumulatedTextToGo.Trim());
                    accumulatedTextToGo = word;
                }
            }
            parts.Add(accumulatedTextToGo.Trim());

            return parts.ToArray();
        }
    }
}
