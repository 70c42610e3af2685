using Ixnoria.Common.Validators.Interfaces;

namespace Ixnoria.Common.Validators
{
    /// <summary>
    /// Polish identity card number: three letters, then six digits of which the first is the check
    /// digit of the weighted sum (7, 3, 1, 7, 3, 1, 7, 3 over the other characters, letters A=10 … Z=35).
    /// </summary>
    public class NumerDowoduOsobistegoValidator : INumerDowoduOsobistegoValidator
    {
        private static readonly int[] WEIGHTS = { 7, 3, 1, 0, 7, 3, 1, 7, 3 };

        public bool Validate(string number)
            => DocumentNumberChecksum.IsValid(number, 3, WEIGHTS);
    }

    /// <summary>
    /// Polish passport number: two letters, then seven digits of which the first is the check digit
    /// of the weighted sum (7, 3, 1, 7, 3, 1, 7, 3 over the other characters).
    /// </summary>
    public class NumerPaszportuValidator : INumerPaszportuValidator
    {
        private static readonly int[] WEIGHTS = { 7, 3, 0, 1, 7, 3, 1, 7, 3 };

        public bool Validate(string number)
            => DocumentNumberChecksum.IsValid(number, 2, WEIGHTS);
    }

    internal static class DocumentNumberChecksum
    {
        /// <summary>
        /// The check digit stands right after the letters, where the weight is 0.
        /// </summary>
        public static bool IsValid(string number, int lettersCount, int[] weights)
        {
            var value = number?.Replace(" ", string.Empty).ToUpperInvariant();
            if (value == null || value.Length != weights.Length)
                return false;

            var sum = 0;
            for (var i = 0; i < value.Length; i++)
            {
                var c = value[i];
                bool isLetterPosition = i < lettersCount;
                if (isLetterPosition ? c < 'A' || c > 'Z' : !char.IsAsciiDigit(c))
                    return false;
                sum += weights[i] * (isLetterPosition ? c - 'A' + 10 : c - '0');
            }

            return sum % 10 == value[lettersCount] - '0';
        }
    }

    /// <summary>
    /// Polish bank sort code: eight digits, the last being the check digit of the weighted sum
    /// (3, 9, 7, 1, 3, 9, 7) of the first seven.
    /// </summary>
    public class NumerRozliczeniowyBankuValidator : INumerRozliczeniowyBankuValidator
    {
        private static readonly int[] WEIGHTS = { 3, 9, 7, 1, 3, 9, 7 };

        public bool Validate(string number)
        {
            var digits = number?.Replace(" ", string.Empty);
            if (digits == null || digits.Length != 8 || !digits.All(char.IsAsciiDigit))
                return false;

            var sum = WEIGHTS.Select((w, i) => w * (digits[i] - '0')).Sum();
            return (10 - sum % 10) % 10 == digits[7] - '0';
        }
    }
}
