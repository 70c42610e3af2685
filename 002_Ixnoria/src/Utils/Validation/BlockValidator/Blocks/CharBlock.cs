/*
 * A validation block that accepts only repetitions of one character, between a minimum and a
 * maximum count. The block validator feeds it characters and asks whether it is satisfied, can
 * take more, or is required.
 */
using System;

namespace Ixnoria.Utils.Validation.BlockValidator.Blocks
{
    public class CharBlock : IValidationBlock
    {
        public CharBlock(char c, int minLen, int maxLen)
        {
            // Lengths must satisfy 0 <= minLen <= maxLen with maxLen at least 1; for example (c,
            // 0, 0) is rejected by the check on maxLen.
            if (minLen > maxLen)
            {
                throw new ArgumentException("Minimum length cannot be bigger than maximum length.");
            }

            if (minLen < 0)
            {
                throw new ArgumentException("Minimum length cannot be negative number.");
            }

            if (maxLen <= 0)
            {
                throw new ArgumentException("Maximum length cannot be negative or equal.");
            }

            MinLength = minLen;
            MaxLength = maxLen;
            Character = c;
        }

        public bool IsSatisfied => Value.Length >= MinLength && Value.Length <= MaxLength;
        /// <summary>
        /// True while there is room for another character; a block at MaxLength is full, which lets
        /// the validator move on.
        /// </summary>
        public bool MayBeSatisfied => Value.Length < MaxLength;
        /// <summary>
        /// A block with MinLength 0 is optional and may be skipped.
        /// </summary>
        public bool IsRequired => MinLength != 0;
        public string Value { get; protected set; } = string.Empty;
        public char Character { get; }
        public int MinLength { get; }
        public int MaxLength { get; }

        public void RemoveLast()
        {
            if (Value.Length <= 0)
            {
                return;
            }

            Value = Value.Substring(0, Value.Length - 1);
        }

        public void Reset()
        {
            Value = string.Empty;
        }

        public bool TryAppend(char c)
        {
            if (c != Character)
            {
                return false;
            }
            else if (!MayBeSatisfied)
            {
                return false;
            }

            Value += c;

            return true;
        }
    }
}
