/*
 * String extension methods for byte encoding, case changes, character filtering, number parsing
 * and fuzzy comparison. Many filters short-circuit on null or empty input, and some also on
 * whitespace-only input. Otherwise they copy the wanted characters one at a time into a
 * StringBuilder. The letter filters read their allowed set from GetLetters.
 * MakeOnlyDigitsAndLetters finishes with RemoveWhitespaces, and DeepContains chains the cleaning
 * filter, GetWords and RemoveWhitespaces. The bool AreMatching and DeepContains compare
 * whitespace-separated words, while the threshold AreMatching goes through GetSimilarityOf, which
 * scores with DamerauLevenshteinDistance.
 */
using Ixnoria.Common.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.Utils.ExtensionMethods
{
    public static class StringExt
    {
        public static byte[] ToByteArrayDefault(this string input)
        {
            // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on .NET
            // Core and later, so for non-ASCII text such as Polish letters the bytes can differ
            // from ToByteArrayUTF8.
            return Encoding.Default.GetBytes(input);
        }
        public static byte[] ToByteArrayUTF8(this string input)
        {
            return Encoding.UTF8.GetBytes(input);
        }
        public static string Tab(this string input)
        {
            // Trim strips whitespace at both ends before one tab is prefixed, so "  x " becomes
            // "\tx" and existing indentation is replaced rather than deepened.
            var onlyText = input.Trim();
            return "\t" + onlyText;
        }
        /// <summary>
        /// The first character is always uppercased, and the flags govern only the single character
        /// right after a '-' or a whitespace character; nothing is lowercased. With both flags true
        /// "ab-cd ef" gives "Ab-Cd Ef", and with the defaults it gives "Ab-cd ef". Empty input
        /// yields an empty string.
        /// </summary>
        public static string FirstLetterToUpper(this string input, bool afterWhitespaceToo = false, bool afterMyslnikToo = false)
        {
            var me = new StringBuilder();
            bool governingLetter = false;
            bool whiteSpaced = false;
            for (int i = 0; i < input.Length; i++)
            {
                var currentChar = input[i];
                if (i == 0)
                {
                    currentChar = char.ToUpper(currentChar);
                }
                else if (governingLetter)
                {
                    if (afterMyslnikToo)
                    {
                        currentChar = char.ToUpper(currentChar);
                    }
                    // Cleared whether or not the character changed, so a dash affects one
                    // following character only. Being an else-if chain, in "- x" the space
                    // consumes the dash flag and then arms whiteSpaced, so "x" is raised only by
                    // afterWhitespaceToo.
                    governingLetter = false;
                }
                else if (whiteSpaced)
                {
                    if (afterWhitespaceToo)
                    {
                        currentChar = char.ToUpper(currentChar);
                    }
                    whiteSpaced = false;
                }

                // Runs for every index including 0, so a leading '-' or space arms a flag for the
                // character at index 1.
                if (currentChar == '-')
                {
                    governingLetter = true;
                }
                else if (char.IsWhiteSpace(currentChar))
                {
                    whiteSpaced = true;
                }

                me.Append(currentChar);
            }

            return me.ToString();
        }
        /// <summary>
        /// Precondition: input must have at least one character, since Substring(0, 1) throws
        /// ArgumentOutOfRangeException on an empty string. ToLower uses the current culture.
        /// </summary>
        public static string FirstLetterToLower(this string input)
        {
            var first = input.Substring(0, 1).ToLower();
            var withoutFirst = input.Substring(1);

            return first + withoutFirst;
        }
        /// <summary>
        /// Whitespace-only strings count as empty, so "  " gives true; IsFilled returns the exact
        /// negation.
        /// </summary>
        public static bool IsEmpty(this string input)
        {
            var isEmpty = string.IsNullOrWhiteSpace(input);
            return isEmpty;
        }
        /// <summary>
        /// Any string with a non-whitespace character is returned as is, untrimmed; null, empty and
        /// whitespace-only all map to null.
        /// </summary>
        public static string NullIfEmpty(this string input)
        {
            var isEmpty = string.IsNullOrWhiteSpace(input);
            if (!isEmpty)
            {
                return input;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// int.TryParse with default style accepts surrounding whitespace and a leading sign, so "
        /// -42 " gives -42, while "12a", null or the out-of-range "3000000000" give null instead of
        /// throwing.
        /// </summary>
        public static int? Int32TryParse(this string input)
        {
            int? result = null;

            var parsed = int.TryParse(input, out int number);
            if (parsed)
            {
                result = number;
            }

            return result;
        }
        /// <summary>
        /// Same as Int32TryParse over the 64-bit range, so "3000000000" parses here.
        /// </summary>
        public static long? Int64TryParse(this string input)
        {
            long? result = null;

            var parsed = long.TryParse(input, out long number);
            if (parsed)
            {
                result = number;
            }

            return result;
        }
        /// <summary>
        /// Keeps only ASCII 0-9, so "a1-b2" gives "12". Null, empty and whitespace-only input come
        /// back unchanged rather than as "", unlike CleanNumberOnlyDigits.
        /// </summary>
        public static string MakeOnlyDigits(this string s)
        {
            if (string.IsNullOrWhiteSpace(s))
                return s;

            StringBuilder stringBuilder = new StringBuilder();

            foreach (char c in s)
            {
                if (c == '1'
                    || c == '2'
                    || c == '3'
                    || c == '4'
                    || c == '5'
                    || c == '6'
                    || c == '7'
                    || c == '8'
                    || c == '9'
                    || c == '0')
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }
        /// <summary>
        /// The filter always keeps whitespace and strips it afterwards only when
        /// removeWhitespacesToo is set. When except is omitted, params supplies an empty array.
        /// Example: "a-b 1!" gives "a b 1", with '-' in except "a-b 1", and with
        /// removeWhitespacesToo "ab1".
        /// </summary>
        public static string MakeOnlyDigitsAndLetters(this string s, bool removeWhitespacesToo = false, params char[] except)
        {
            if (string.IsNullOrWhiteSpace(s))
                return s;

            StringBuilder stringBuilder = new StringBuilder();

            // GetLetters holds ASCII and Polish letters in both cases, so all of them are kept
            // here.
            var letters = GetLetters();

            foreach (char c in s)
            {
                if (c == '1'
                    || c == '2'
                    || c == '3'
                    || c == '4'
                    || c == '5'
                    || c == '6'
                    || c == '7'
                    || c == '8'
                    || c == '9'
                    || c == '0'
                    || letters.Contains(c)
                    || char.IsWhiteSpace(c)
                    || except.Contains(c))
                {
                    stringBuilder.Append(c);
                }
            }

            string final = stringBuilder.ToString();

            if (removeWhitespacesToo)
            {
                final = final.RemoveWhitespaces();
            }

            return final;
        }
        /// <summary>
        /// except must be non-null because Contains runs on it for each character. Only null or
        /// empty short-circuits, so whitespace-only input returns "" unless whitespace is listed in
        /// except. "12-34.5" with except { '-' } gives "12-345".
        /// </summary>
        public static string MakeOnlyDigitsExcept(this string s, char[] except)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            StringBuilder stringBuilder = new StringBuilder();

            foreach (char c in s)
            {
                if (
                    except.Contains(c)
                    || c == '1'
                    || c == '2'
                    || c == '3'
                    || c == '4'
                    || c == '5'
                    || c == '6'
                    || c == '7'
                    || c == '8'
                    || c == '9'
                    || c == '0')
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }
        /// <summary>
        /// Uppercasing with the current culture first lets lowercase ASCII letters survive as
        /// capitals. Polish letters become uppercase Polish letters outside A-Z and are dropped, so
        /// "ab-12ł" gives "AB12".
        /// </summary>
        public static string MakeOnlyDigitsAndUpperLetters(this string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            StringBuilder stringBuilder = new StringBuilder();

            s = s.ToUpper();
            foreach (char c in s)
            {
                if (c == '1'
                    || c == '2'
                    || c == '3'
                    || c == '4'
                    || c == '5'
                    || c == '6'
                    || c == '7'
                    || c == '8'
                    || c == '9'
                    || c == '0'
                    || c == 'A'
                    || c == 'B'
                    || c == 'C'
                    || c == 'D'
                    || c == 'E'
                    || c == 'F'
                    || c == 'G'
                    || c == 'H'
                    || c == 'I'
                    || c == 'J'
                    || c == 'K'
                    || c == 'L'
                    || c == 'M'
                    || c == 'N'
                    || c == 'O'
                    || c == 'P'
                    || c == 'Q'
                    || c == 'R'
                    || c == 'S'
                    || c == 'T'
                    || c == 'U'
                    || c == 'V'
                    || c == 'W'
                    || c == 'X'
                    || c == 'Y'
                    || c == 'Z')
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }
        /// <summary>
        /// except is compared with the already uppercased text, so a lowercase ASCII letter listed
        /// there has no effect; digits and punctuation in except work as in MakeOnlyDigitsExcept.
        /// </summary>
        public static string MakeOnlyDigitsAndUpperLettersExcept(this string s, char[] except)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            StringBuilder stringBuilder = new StringBuilder();

            s = s.ToUpper();
            foreach (char c in s)
            {
                if (except.Contains(c)
                    || c == '1'
                    || c == '2'
                    || c == '3'
                    || c == '4'
                    || c == '5'
                    || c == '6'
                    || c == '7'
                    || c == '8'
                    || c == '9'
                    || c == '0'
                    || c == 'A'
                    || c == 'B'
                    || c == 'C'
                    || c == 'D'
                    || c == 'E'
                    || c == 'F'
                    || c == 'G'
                    || c == 'H'
                    || c == 'I'
                    || c == 'J'
                    || c == 'K'
                    || c == 'L'
                    || c == 'M'
                    || c == 'N'
                    || c == 'O'
                    || c == 'P'
                    || c == 'Q'
                    || c == 'R'
                    || c == 'S'
                    || c == 'T'
                    || c == 'U'
                    || c == 'V'
                    || c == 'W'
                    || c == 'X'
                    || c == 'Y'
                    || c == 'Z')
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }
        /// <summary>
        /// Drops every char.IsWhiteSpace character, including tabs and line breaks. Null, empty and
        /// whitespace-only input is returned unchanged, so "   " stays "   ".
        /// </summary>
        public static string RemoveWhitespaces(this string s)
        {
            if (string.IsNullOrWhiteSpace(s))
                return s;

            StringBuilder stringBuilder = new StringBuilder();
            foreach (var c in s)
            {
                if (!char.IsWhiteSpace(c))
                {
                    stringBuilder.Append(c);
                }
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// The arrays are parallel: the character at index i of oryginalChars becomes the one at
        /// index i of replaceChars, so entries must be added in pairs at matching positions. Both
        /// 'ź' and 'ż' fold to 'z', and characters outside the table pass through.
        /// </summary>
        public static string ReplacePlChars(this string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            char[] oryginalChars = { 'ą', 'Ą', 'ć', 'Ć', 'ę', 'Ę', 'ł', 'Ł', 'ń', 'Ń', 'ó', 'Ó', 'ś', 'Ś', 'ź', 'Ź', 'ż', 'Ż' };
            char[] replaceChars = { 'a', 'A', 'c', 'C', 'e', 'E', 'l', 'L', 'n', 'N', 'o', 'O', 's', 'S', 'z', 'Z', 'z', 'Z' };

            // Each input character produces exactly one output character, so s.Length is the final
            // length.
            StringBuilder stringBuilder = new StringBuilder(s.Length);

            foreach (char c in s)
            {
                bool found = false;

                // Linear scan of the 18 entries; found stops the original character from also
                // being appended after a replacement.
                for (int i = 0; i < oryginalChars.Length; i++)
                {
                    if (c == oryginalChars[i])
                    {
                        found = true;
                        stringBuilder.Append(replaceChars[i]);
                        break;
                    }
                }

                if (!found)
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }
        /// <summary>
        /// Keeps only characters from GetLetters, so digits, spaces, punctuation and letters such
        /// as 'é' are removed; "żółw 2!" gives "żółw".
        /// </summary>
        public static string MakeOnlyLetters(this string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            StringBuilder stringBuilder = new StringBuilder();
            var letters = GetLetters();

            foreach (char c in s)
            {
                if (letters.Contains(c))
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }
        /// <summary>
        /// except widens the allowed set and must be non-null.
        /// </summary>
        public static string MakeOnlyLettersExcept(this string s, char[] except)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            StringBuilder stringBuilder = new StringBuilder();
            var letters = GetLetters();
            foreach (char c in s)
            {
                if (except.Contains(c) || letters.Contains(c))
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }
        /// <summary>
        /// Like MakeOnlyLetters but any char.IsWhiteSpace character is kept, so word breaks
        /// survive.
        /// </summary>
        public static string MakeOnlyLettersAndWhitespaces(this string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            StringBuilder stringBuilder = new StringBuilder();
            var letters = GetLetters();
            foreach (char c in s)
            {
                if (char.IsWhiteSpace(c) || letters.Contains(c))
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }
        /// <summary>
        /// Opposite of MakeOnlyDigits: ASCII digits are removed and everything else kept, so "a1
        /// b2" gives "a b".
        /// </summary>
        public static string CleanDigits(this string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            StringBuilder stringBuilder = new StringBuilder();

            foreach (char c in s)
            {
                if (c != '1'
                    && c != '2'
                    && c != '3'
                    && c != '4'
                    && c != '5'
                    && c != '6'
                    && c != '7'
                    && c != '8'
                    && c != '9'
                    && c != '0')
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }
        /// <summary>
        /// Puts '%' before and after every character, so "abc" becomes "%a%b%c%". As a LIKE pattern
        /// this matches text containing those characters in that order with anything between them.
        /// 2n+1 is the exact output length.
        /// </summary>
        public static string MakeDBSearchable(this string s)
        {
            if (string.IsNullOrWhiteSpace(s))
                return s;

            StringBuilder stringBuilder = new StringBuilder(s.Length * 2 + 1);

            stringBuilder.Append("%");

            foreach (char c in s)
            {
                stringBuilder.Append(c);
                stringBuilder.Append("%");
            }

            return stringBuilder.ToString();
        }
        /// <summary>
        /// Compares words after trimming and lowercasing; null or whitespace on either side gives
        /// false. With justOneWordIsEnough, any word of s2 that is a substring of some word of s1
        /// is enough, so "red cars" vs "car" is true. Otherwise both sides need the same words with
        /// the same counts in any order: "a b a" vs "a a b" is true, "a b" vs "a b b" is false.
        /// </summary>
        public static bool AreMatching(this string s1, string s2, bool justOneWordIsEnough = false)
        {
            if (string.IsNullOrWhiteSpace(s1) || string.IsNullOrWhiteSpace(s2))
                return false;

            s1 = s1.Trim().ToLower();
            s2 = s2.Trim().ToLower();

            List<string> words1 = s1.GetWords();
            List<string> words2 = s2.GetWords();

            if (justOneWordIsEnough)
            {
                bool found = false;
                foreach (string word in words2)
                {
                    if (words1.Any(x => x.Contains(word)))
                        found = true;
                }

                return found;
            }
            else
            {
                bool correct = true;
                foreach (string word in words1)
                {
                    // Counts every occurrence on both sides for each word, so the cost grows with
                    // the square of the word count.
                    if (words1.Where(x => x.Equals(word)).Count() != words2.Where(x => x.Equals(word)).Count())
                    {
                        correct = false;
                        break;
                    }
                }

                // The second pass catches words that exist only in words2, which the first pass
                // never looks up: "a" vs "a b" passes the first loop but fails here on "b".
                if (correct)
                {
                    foreach (string word in words2)
                    {
                        if (words1.Where(x => x.Equals(word)).Count() != words2.Where(x => x.Equals(word)).Count())
                        {
                            correct = false;
                            break;
                        }
                    }
                }

                if (correct && words1.Count != words2.Count)
                {
                    correct = false;
                }

                return correct;
            }
        }

        /// <summary>
        /// Optimal string alignment distance: insertion, deletion, substitution and a swap of two
        /// adjacent characters each cost 1, compared case-sensitively. "ab" vs "ba" gives 1 through
        /// one swap. The matrix holds (len1+1)*(len2+1) ints.
        /// </summary>
        private static int DamerauLevenshteinDistance(string string1, string string2)
        {
            // Null is treated like empty: the distance is the other string's length, or 0 when
            // both are empty.
            if (string.IsNullOrEmpty(string1))
            {
                if (!string.IsNullOrEmpty(string2))
                    return string2.Length;

                return 0;
            }

            if (string.IsNullOrEmpty(string2))
            {
                if (!string.IsNullOrEmpty(string1))
                    return string1.Length;

                return 0;
            }

            int length1 = string1.Length;
            int length2 = string2.Length;

            var matrix = new int[length1 + 1, length2 + 1];

            // if one string is empty, then the edit distance is necessarily the length of the other
            for (int i = 0; i <= matrix.GetUpperBound(0); i++)
            {
                matrix[i, 0] = i;
            }

            for (int j = 0; j <= matrix.GetUpperBound(1); j++)
            {
                matrix[0, j] = j;
            }

            // fill in the rest
            for (int i = 1; i <= matrix.GetUpperBound(0); i++)
            {
                for (int j = 1; j <= matrix.GetUpperBound(1); j++)
                {
                    int cost;
                    if (string1[i - 1] == string2[j - 1])
                    {
                        cost = 0;
                    }
                    else
                    {
                        cost = 1;
                    }

                    // Deletion, insertion and substitution or match, read from the left, upper and
                    // diagonal neighbours.
                    int opt1 = matrix[i - 1, j] + 1;                
                    int opt2 = matrix[i, j - 1] + 1;                
                    int opt3 = matrix[i - 1, j - 1] + cost;         
                    matrix[i, j] = System.Math.Min(opt1, System.Math.Min(opt2, opt3));

                    // When the last two characters appear swapped, the cell can also be reached
                    // from two rows and columns back at the cost of one transposition.
                    if (i > 1 && j > 1 && string1[i - 1] == string2[j - 2] && string1[i - 2] == string2[j - 1])
                    {
                        matrix[i, j] = System.Math.Min(matrix[i, j], matrix[i - 2, j - 2] + cost); 
                    }
                }
            }

            // The bottom-right cell holds the distance for the full strings.
            return matrix[matrix.GetUpperBound(0), matrix.GetUpperBound(1)];
        }

        /// <summary>
        /// The score is 1 - distance / longer length and stays in [0, 1]: "kitten" vs "sitting" has
        /// distance 3 and longer length 7, giving 1 - 3/7 ≈ 0.571. ignoreCase affects only the
        /// equality shortcut, so "Abc" vs "abd" with ignoreCase gives 1 - 2/3 ≈ 0.333.
        /// </summary>
        public static double GetSimilarityOf(this string s1, string s2, bool ignoreCase)
        {
            // Either side null or empty gives 0, so two empty strings score 0, not 1.
            if (s1 == null || s2 == null)
                return 0.0;

            if (s1.Length == 0 || s2.Length == 0)
                return 0.0;

            if (string.Compare(s1, s2, ignoreCase) == 0)
            {
                return 1.0;
            }

            int distance = DamerauLevenshteinDistance(s1, s2);
            double similarityRatio = 1.0 - ((double)distance / (double)Math.Max(s1.Length, s2.Length));

            return similarityRatio;
        }

        /// <summary>
        /// With the level clamped to [0, 1], a level of 0 accepts every pair, even nulls, because
        /// the score is never negative. A level of 1 passes only through the equality shortcut. A
        /// bool third argument binds the word-based overload instead.
        /// </summary>
        public static bool AreMatching(this string s1, string s2, double acceptanceLevel, bool ignoreCase = false)
        {
            if (acceptanceLevel > 1.0)
                acceptanceLevel = 1.0;

            if (acceptanceLevel < 0.0)
                acceptanceLevel = 0.0;

            var similarity = s1.GetSimilarityOf(s2, ignoreCase);
            return similarity >= acceptanceLevel;
        }

        /// <summary>
        /// True when every word of one side occurs inside the other side with its whitespace
        /// removed; either direction is enough. "red car" vs "car": "red" is not in "car", but
        /// "car" is in "redcar", so true. Matching is by substring after lowercasing, so "ar" vs
        /// "car" is true as well.
        /// </summary>
        public static bool DeepContains(this string s1, string s2, bool cleanWeirdChars = false)
        {
            if (string.IsNullOrWhiteSpace(s1) || string.IsNullOrWhiteSpace(s2))
                return false;

            s1 = s1.Trim().ToLower();
            s2 = s2.Trim().ToLower();

            if (cleanWeirdChars)
            {
                // Cleaning runs after ToLower; the GetLetters set keeps both ASCII and Polish
                // lowercase letters.
                s1 = s1.MakeOnlyDigitsAndLetters();
                s2 = s2.MakeOnlyDigitsAndLetters();
            }

            // Words must be split before RemoveWhitespaces, since afterwards each side would be a
            // single word.
            List<string> words1 = s1.GetWords();
            List<string> words2 = s2.GetWords();

            s1 = s1.RemoveWhitespaces();
            s2 = s2.RemoveWhitespaces();

            //w 1 powinno byc w 2
            //w 2 powinno byc w 1

            bool correct1 = true;
            bool correct2 = true;

            foreach (string word in words1)
            {
                if (!s2.Contains(word))
                {
                    correct1 = false;
                }
            }
            foreach (string word in words2)
            {
                if (!s1.Contains(word))
                {
                    correct2 = false;
                }
            }
            // Only one direction has to hold, so a short phrase found inside a longer one is
            // enough.
            bool correct = correct1 || correct2;

            return correct;
        }
        /// <summary>
        /// Splits on runs of char.IsWhiteSpace without trimming. A trailing run adds nothing, but
        /// leading whitespace yields an empty first word: " ab cd" gives ["", "ab", "cd"], and ""
        /// or "  " gives [""].
        /// </summary>
        public static List<string> GetWords(this string s)
        {
            List<StringBuilder> listOfWords = new List<StringBuilder>() { new StringBuilder() };
            List<string> words = new List<string>();

            // index always points at the last builder in listOfWords.
            int index = 0;
            bool lastOneWhitespace = false;

            foreach (char c in s)
            {
                if (char.IsWhiteSpace(c))
                {
                    lastOneWhitespace = true;
                    continue;
                }

                if (lastOneWhitespace)
                {
                    index++;
                    listOfWords.Add(new StringBuilder());
                    lastOneWhitespace = false;
                }

                listOfWords[index].Append(c);
            }

            foreach (StringBuilder stringBuilder in listOfWords)
            {
                words.Add(stringBuilder.ToString());
            }

            return words;
        }
        /// <summary>
        /// A backslash starts a control word that is skipped up to the next whitespace character,
        /// and that character is kept; braces and plain text remain. "\b bold\b0 text" becomes "
        /// bold text", then "bold text" after ClearMultipleSpacebars. Null or whitespace-only input
        /// gives string.Empty.
        /// </summary>
        public static string ClearRtfCode(this string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return string.Empty;

            var result = new StringBuilder();

            var rtfCode = false;
            foreach (var ch in input)
            {
                if (ch == '\\')
                    rtfCode = true;

                // The whitespace ending a control word clears the flag before the append check, so
                // it is kept as a separator.
                if (char.IsWhiteSpace(ch) && rtfCode)
                    rtfCode = false;

                if (!rtfCode)
                    result.Append(ch);
            }

            return result.ToString().ClearMultipleSpacebars();
        }
        /// <summary>
        /// Splits on the space character only, so inner tabs and line breaks stay. Runs of spaces
        /// collapse to one, and Trim then strips any whitespace at both ends: "a   b " gives "a b".
        /// </summary>
        public static string ClearMultipleSpacebars(this string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return string.Empty;

            var words = input.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(" ", words).Trim();
        }
        public static bool IsFilled(this string input)
        {
            var isWhiteSpace = string.IsNullOrWhiteSpace(input);
            return !isWhiteSpace;
        }
        public static string CleanNumberOnlyDigits(this string number)
        {
            // char.IsDigit accepts any Unicode decimal digit, not only ASCII 0-9; null or
            // whitespace-only gives "".
            return CleanNumberINTERNAL(number, c => char.IsDigit(c));
        }
        public static string CleanNumberAllowLetters(this string number)
        {
            // char.IsLetterOrDigit is Unicode-aware, so "AB-12/ł" gives "AB12ł", unlike the
            // GetLetters-based filters.
            return CleanNumberINTERNAL(number, c => char.IsLetterOrDigit(c));
        }
        private static string CleanNumberINTERNAL(string number, Func<char, bool> function)
        {
            if (string.IsNullOrWhiteSpace(number))
                return string.Empty;

            return new string(number.Where(c => function(c)).ToArray());
        }

        private static string GetLetters()
        {
            // Letter set used by the MakeOnly filters; membership is case-sensitive, so both
            // cases are listed.
            return "qwertyuiopasdfghjklzxcvbnmQWERTYUIOPASDFGHJKLZXCVBNMąćęłńóśźżĄĆĘŁŃÓŚŹŻ";
        }
        public static string ReplaceSomeCharsWithNonbreakableSubstitutes(this string s)
        {
            if (s == null)
                return s;

            try
            {
                s = s
                    .Replace(" ", "\u00A0")
                    .Replace(" ", "\u2002");
            }
            catch (Exception exc)
            {
                // A failure is only logged as a warning, and s is returned as it was before the
                // replacements.
                ActiveLogger.Instance.LogWarning(exc, "Pozbywanie się znaków new-line");
            }

            return s;
        }
    }
}
