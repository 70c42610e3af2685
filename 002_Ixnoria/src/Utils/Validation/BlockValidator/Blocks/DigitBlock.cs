/*
 * Collects a run of digits, as char.IsDigit sees them, one character at a time within length
 * bounds fixed at construction. TryAppend accepts a digit only while the value is shorter than the
 * maximum, and the state properties are recomputed from the current length on each read. With
 * bounds 2 to 4, "1" is not yet satisfied, "12" is, and after "1234" MayBeSatisfied turns false,
 * so a fifth digit is rejected.
 */
using System;

namespace Ixnoria.Utils.Validation.BlockValidator.Blocks
{
    public class DigitBlock : IValidationBlock
    {
        private string _currentValue;
        private readonly int _minLen;
        private readonly int _maxLen;

        public DigitBlock(int minLen, int maxLen)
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
            if (!char.IsDigit(c) || !MayBeSatisfied)
            {
                return false;
            }

            Value += c;
            return true;
        }
    }
}
