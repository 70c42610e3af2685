/*
 * Collects letters one character at a time, accepting whatever char.IsLetter treats as a letter,
 * so letters outside ASCII count too, within length bounds set at construction. Appending stops
 * once the value reaches the maximum, and IsSatisfied and MayBeSatisfied are recomputed from the
 * current length on each read. With bounds 1 to 3, "a" is satisfied and may grow, "abc" is
 * satisfied but a fourth letter is rejected, and digits are never accepted.
 */
using System;

namespace Ixnoria.Utils.Validation.BlockValidator.Blocks
{
    public class LetterBlock : IValidationBlock
    {
        private string _currentValue;
        private readonly int _minLen;
        private readonly int _maxLen;

        public LetterBlock(int minLen, int maxLen)
        {
            _currentValue = string.Empty;
            // Checks run in this order, so bounds (5, 3) report the ordering error first; valid
            // bounds also need minLen of at least 0 and maxLen of at least 1.
            if (minLen > maxLen)
            {
                throw new ArgumentException(
                    "Parameter 'minLen' cannot be bigger than 'maxLen'"
                );
            }

            if (minLen < 0)
            {
                throw new ArgumentException("Parameter 'minLen' cannot be less than 0");
            }

            if (maxLen <= 0)
            {
                throw new ArgumentException(
                    "Parameter 'maxLen' cannot be less or equal to 0"
                );
            }

            _minLen = minLen;
            _maxLen = maxLen;
        }

        public bool IsSatisfied => Value.Length >= MinLength && Value.Length <= MaxLength;

        public bool MayBeSatisfied => Value.Length < MaxLength;

        /// <summary>
        /// With a minimum of 0 the empty value is already satisfied, so the block is optional.
        /// </summary>
        public bool IsRequired => MinLength != 0;

        public string Value
        {
            get { return _currentValue; }
            protected set { _currentValue = value; }
        }

        public int MinLength => _minLen;
        public int MaxLength => _maxLen;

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
            if (!char.IsLetter(c) || !MayBeSatisfied)
            {
                return false;
            }

            Value += c;
            return true;
        }
    }
}
