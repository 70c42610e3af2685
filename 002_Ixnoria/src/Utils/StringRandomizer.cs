/*
 * Builds a random string from four character sets by inserting at random positions, then reorders
 * it with random sort keys.
 */
using System;
using System.Linq;

namespace Ixnoria.Utils
{
    public static class StringRandomizer
    {
        /// <summary>
        /// The defaults give 12 characters, three per set; a count of zero or less adds none from
        /// that set.
        /// </summary>
        public static string GenerateRandomString(int lowercasesCount = 3, int uppercasesCount = 3, int numericsCount = 3, int charcasesCount = 3)
        {
            const string lowercasesCharacterSet = "abcdefghijklmnopqrstuvwxyz";
            const string uppercasesCharacterSet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            const string numericsCharacterSet = "1234567890";
            const string charcasesCharacterSet = "_-$#@.";

            Random random = new Random();
            string returnString = string.Empty;

            for (int i = 1; i <= lowercasesCount; i++)
            {
                // Next(Length) gives 0 to Length-1, so no character is ever appended at the end;
                // for the empty string Next(0) gives 0.
                returnString = returnString.Insert(random.Next(returnString.Length), lowercasesCharacterSet[random.Next(lowercasesCharacterSet.Length)].ToString());
            }

            for (int i = 1; i <= uppercasesCount; i++)
            {
                returnString = returnString.Insert(random.Next(returnString.Length), uppercasesCharacterSet[random.Next(uppercasesCharacterSet.Length)].ToString());
            }

            for (int i = 1; i <= numericsCount; i++)
            {
                returnString = returnString.Insert(random.Next(returnString.Length), numericsCharacterSet[random.Next(numericsCharacterSet.Length)].ToString());
            }

            for (int i = 1; i <= charcasesCount; i++)
            {
                returnString = returnString.Insert(random.Next(returnString.Length), charcasesCharacterSet[random.Next(charcasesCharacterSet.Length)].ToString());
            }

            returnString = returnString.Replace(" ", string.Empty);

            // Each character gets a random true or false key; OrderBy is stable and puts false
            // first, so this splits the string into two groups, each keeping its order.
            return new string(returnString.ToCharArray().OrderBy(s => (random.Next(2) % 2) == 0).ToArray());
        }
    }
}
