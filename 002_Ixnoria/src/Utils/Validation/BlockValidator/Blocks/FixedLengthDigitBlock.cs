/*
 * Collects digits one at a time, but counts the value as complete only when its length equals one
 * of the listed lengths. The constructor stores the caller's array as given and computes its
 * minimum and maximum once. Appending stops at the maximum, while IsSatisfied checks the array on
 * each read. With lengths {3, 5}, two or four digits are not satisfied, three and five are, and a
 * sixth digit is rejected.
 */
using System;
using System.Linq;

namespace Ixnoria.Utils.Validation.BlockValidator.Blocks
{
    public class FixedLengthDigitBlock : IValidationBlock
    {
        private int[] _acceptableLengths;
        private string _currentValue;

        private readonly int _minLen;
        private readonly int _maxLen;

        public FixedLengthDigitBlock(int[] acceptableLengths)
        {
            _currentValue = string.Empty;
            if (acceptableLengths == null)
            {
                throw new ArgumentNullException(nameof(acceptableLengths));
            }

            if (!acceptableLengths.Any())
            {
                throw new ArgumentException(
                    "Array must have at least one element",
                    nameof(acceptableLengths)
                );
            }

            _acceptableLengths = acceptableLengths;
            _minLen = acceptableLengths.Min();
            _maxLen = acceptableLengths.Max();
        }

        /// <summary>
        /// Lengths between the listed ones, such as 4 for {3, 5}, are not satisfied, even though
        /// MayBeSatisfied still allows appending.
        /// </summary>
        public bool IsSatisfied => _acceptableLengths.Any(w => w == Value.Length);

        public bool MayBeSatisfied => Value.Length < MaxLength;

        /// <summary>
        /// False only when the smallest listed length is 0, in which case the empty value is also
        /// satisfied.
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
