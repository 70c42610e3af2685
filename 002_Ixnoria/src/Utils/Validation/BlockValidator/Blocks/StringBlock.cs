/*
 * Accepts typed text only while it stays a prefix of one of a fixed list of allowed strings,
 * compared with the chosen StringComparison. Unlike the length-based blocks, IsSatisfied and
 * MayBeSatisfied are stored fields that Reset and TryToChangeValue recompute after every accepted
 * change. Satisfied means the value equals an allowed string; may-be-satisfied means some longer
 * allowed string still starts with it. With {"AB", "ABC"}, "A" is only may-be, "AB" is both, and
 * "ABC" is satisfied only, so a further character is refused.
 */
using System;
using System.Linq;

namespace Ixnoria.Utils.Validation.BlockValidator.Blocks
{
    public class StringBlock : IValidationBlock
    {
        private bool _isSatisfied;
        private bool _mayBeSatisfied;

        private readonly bool _isRequired;
        private string _currentValue;

        private StringComparison _stringComparision;
        private string[] _possibleValues;

        /// <param name="possibleValues">Possible texts which can be entered.<br/>
        /// Empty string can be one of the possible values</param>
        public StringBlock(
            string[] possibleValues,
            StringComparison stringComparison = StringComparison.CurrentCulture)
        {
            _currentValue = string.Empty;
            if (possibleValues == null)
            {
                throw new ArgumentNullException(nameof(possibleValues));
            }

            if (!possibleValues.Any())
            {
                throw new ArgumentException(
                    "Array must have at least one element",
                    nameof(possibleValues)
                );
            }

            _stringComparision = stringComparison;
            // Null entries become empty strings, and any empty entry makes the block optional
            // because the empty value then equals an allowed string.
            _possibleValues = possibleValues.Select(w => w ?? string.Empty).ToArray();
            _isRequired = !_possibleValues.Any(string.IsNullOrEmpty);

            Reset();
        }

        public bool IsSatisfied { get => _isSatisfied; protected set => _isSatisfied = value; }

        public bool MayBeSatisfied { get => _mayBeSatisfied; protected set => _mayBeSatisfied = value; }

        public bool IsRequired => _isRequired;

        public string Value
        {
            get { return _currentValue; }
            protected set { _currentValue = value; }
        }

        public StringComparison StringComparison => _stringComparision;

        public bool TryAppend(char c)
        {
            // After any accepted change the value is either complete or still extendable, so this
            // check refuses input only when the value equals an allowed string and no longer
            // allowed string extends it.
            if (IsSatisfied && !MayBeSatisfied)
            {
                return false;
            }

            var newValue = Value + c;
            return TryToChangeValue(newValue);
        }

        public void RemoveLast()
        {
            if (Value.Length <= 0)
            {
                return;
            }

            // Any prefix of an accepted value is also a prefix of an allowed string, so this
            // shorter value is always accepted and the flags are recomputed.
            var newValue = Value.Substring(0, Value.Length - 1);
            TryToChangeValue(newValue);
        }

        public void Reset()
        {
            // For the empty value, MayBeSatisfied is true whenever some allowed string is
            // non-empty, because every string starts with the empty string.
            Value = "";
            IsSatisfied = _possibleValues.Any(w => string.Compare(w, Value, _stringComparision) == 0);
            MayBeSatisfied = _possibleValues.Any(w => w.StartsWith(Value, _stringComparision)
                && string.Compare(w, Value, _stringComparision) != 0);
        }

        private bool TryToChangeValue(string newValue)
        {
            // A value that no allowed string starts with is refused and leaves the value and both
            // flags unchanged.
            if (_possibleValues.Any(w => w.StartsWith(newValue, _stringComparision)))
            {
                Value = newValue;
                IsSatisfied = _possibleValues.Any(w => string.Compare(w, Value, _stringComparision) == 0);
                MayBeSatisfied = _possibleValues.Any(w => w.StartsWith(newValue, _stringComparision)
                    && string.Compare(w, Value, _stringComparision) != 0);

                return true;
            }

            return false;
        }
    }
}
