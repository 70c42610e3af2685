/*
 * Checks text entered one character at a time against an ordered list of blocks. Append holds the
 * rules, and the other entry points feed characters through it; Insert and Prepend first Reset and
 * then replay the text. Value keeps the accepted characters, each block keeps its own part, and
 * the current index marks where the next character goes.
 */
using System;
using System.Linq;
using Ixnoria.Utils.Validation.BlockValidator.Blocks;

namespace Ixnoria.Utils.Validation.BlockValidator
{
    public class IncrementalBlockValidator
    {
        /// <summary>
        /// Index of the block receiving the next character; it can equal the array length once the
        /// last block is full, and Append then rejects everything.
        /// </summary>
        private int _currentBlockIndex;
        private BlockInfo[] _blocks;

        public IncrementalBlockValidator(BlockInfo[] blocks)
        {
            if (blocks == null)
            {
                throw new ArgumentNullException(nameof(blocks));
            }

            if (!blocks.Any())
            {
                throw new ArgumentException("Array cannot be empty.", nameof(blocks));
            }

            _blocks = blocks;
        }

        public string Value { get; protected set; } = string.Empty;

        public bool IsValid
        {
            // Valid only when every block is satisfied, including blocks not yet reached, so an
            // empty required block makes the value invalid.
            get => !_blocks.Any(w => !w.Block.IsSatisfied);
        }

        public bool Append(char c)
        {
            //Don't do anything if validator reach.
            if (_currentBlockIndex >= _blocks.Length)
            {
                return false;
            }

            IValidationBlock currentBlock = _blocks[_currentBlockIndex].Block;

            if (currentBlock.TryAppend(c)) //A character can be appended to block -> OK
            {
                // Moves on only when the block is full, and a satisfied block that can still grow
                // stays current. With a block ('a', 1, 2), the first 'a' keeps the index and the
                // second advances it.
                if (currentBlock.IsSatisfied && !currentBlock.MayBeSatisfied)
                {
                    _currentBlockIndex++;
                }

                Value += c;

                return true;
            }
            else
            {
                //We should check next block
                if (currentBlock.IsSatisfied)
                {
                    // Later blocks are tried in order. Optional blocks that reject c are skipped
                    // and left empty, but a rejecting required block ends the search. With blocks
                    // ('a',1,2), ('-',0,1), ('b',1,1) and value "a", appending 'b' skips the dash
                    // block.
                    for (int i = _currentBlockIndex + 1; i < _blocks.Length; i++)
                    {
                        if (_blocks[i].Block.TryAppend(c))
                        {
                            _currentBlockIndex = i;

                            Value += c;

                            return true;
                        }
                        else if (_blocks[i].Block.IsRequired)
                        {
                            return false;
                        }
                    }

                    return false;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool Append(string s)
        {
            bool result = true;

            foreach (var c in s)
            {
                // Every character is tried even after one is rejected; rejected characters are
                // left out of Value and the result becomes false.
                result &= Append(c);
            }

            return result;
        }

        public bool Prepend(char c)
        {
            return Insert(c, 0);
        }

        public bool Prepend(string s)
        {
            return Insert(s, 0);
        }

        public bool Insert(char c, int position)
        {
            // Position counts accepted characters and must lie between 0 and Value.Length, or
            // Substring throws before anything is reset.
            string beforeInsert = Value.Substring(0, position);
            string afterInsert = Value.Substring(position);

            bool result = true;

            // The value is replayed from empty, so text after the position may be rejected or land
            // in different blocks than before.
            Reset();

            result &= Append(beforeInsert);
            result &= Append(c);
            result &= Append(afterInsert);

            return result;
        }

        public bool Insert(string s, int position)
        {
            string beforeInsert = Value.Substring(0, position);
            string afterInsert = Value.Substring(position);

            bool result = true;

            Reset();

            result &= Append(beforeInsert);
            result &= Append(s);
            result &= Append(afterInsert);

            return result;
        }

        public void RemoveLast()
        {
            // Walks back to the nearest block holding text, removes one character from it and from
            // Value, and makes it current. If that block is now empty, the index moves back to the
            // previous non-empty block, or to 0.
            for (int i = _currentBlockIndex; i >= 0; i--)
            {
                if (i < _blocks.Length && _blocks[i].Block.Value.Any())
                {
                    _blocks[i].Block.RemoveLast();

                    if (Value.Length > 0)
                    {
                        Value = Value.Substring(0, Value.Length - 1);
                    }

                    _currentBlockIndex = i;

                    if (_blocks[i].Block.Value.Any())
                    {
                        break;
                    }
                    else
                    {
                        for (int j = i - 1; j >= 0; j--)
                        {
                            if (_blocks[j].Block.Value.Any())
                            {
                                _currentBlockIndex = j;
                                return;
                            }
                        }

                        _currentBlockIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the value entered into this validator.
        /// </summary>
        /// <param name="value">Value that will be validated.</param>
        /// <returns>True, if the value is valid.</returns>
        public bool TrySetValue(string value)
        {
            Reset();

            bool result = true;

            foreach (var c in value)
            {
                result &= Append(c);
            }

            return result;
        }

        public void Reset()
        {
            _currentBlockIndex = 0;
            Value = string.Empty;

            foreach (var block in _blocks)
            {
                block.Block.Reset();
            }
        }

        public bool IsBlockSatisfied(string blockName)
        {
            // Uses the first block with that name, and an unknown name gives false.
            return _blocks.FirstOrDefault(w => w.Name == blockName)?.Block.IsSatisfied ?? false;
        }

        public string GetBlockValue(string blockName)
        {
            return _blocks.FirstOrDefault(w => w.Name == blockName)?.Block.Value ?? string.Empty;
        }
    }
}
