/*
 * String helpers that keep text within a length limit, either by truncating it or by packing
 * space-separated words greedily into parts.
 */
using System.Collections.Generic;

namespace Ixnoria.Overlord.Processor.KSQL
{
    internal static class StringExtensions
    {
        // TRUNCATE
        public static string Truncate(this string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // Null and empty strings are returned unchanged. Otherwise maxLength must not be
            // negative, or Substring throws.
            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }

        // SPLIT SENTENCE INTO PARTS
        public static string[] SplitSentenceIntoParts(this string input, int maxLengthOfOnePart)
        {
            var sentences = new List<string>();

            // split sentence into words
            var words = input.Split(' ');

            // add words into sentences buffer, checking for sentence length <= of maxLengthOfOnePart
            var currentSentence = "";
            foreach (var word in words)
            {
                // Trim drops the leading space that the first word adds to the empty buffer.
                // Example with limit 5: "ab cd ef" yields "ab cd", then "ef".
                if((currentSentence + " " + word).Trim().Length <= maxLengthOfOnePart)
                {
                    currentSentence += " " + word;
                }
                else
                {
                    sentences.Add(currentSentence.Trim());
                    // A word longer than the limit still becomes a part of its own, so parts can
                    // exceed maxLengthOfOnePart. If the first word is too long, an empty first
                    // part is added before it.
                    currentSentence = word;
                }
            }

            // save last sentence buffer
            sentences.Add(currentSentence.Trim());

            return sentences.ToArray();
        }
    }
}
