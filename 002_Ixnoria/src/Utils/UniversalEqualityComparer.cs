/*
 * Adapts two delegates to IEqualityComparer<T>, one for equality and one for hash codes. They must
 * agree, giving equal hashes for values called equal, or hashed collections misbehave.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.Utils
{
    public class UniversalEqualityComparer<T> : IEqualityComparer<T>
    {
        private readonly Func<T, T, bool> _comparer;
        private readonly Func<T, int> _hashcodeGetter;

        public UniversalEqualityComparer(Func<T, T, bool> comparer, Func<T, int> hashcodeGetter)
        {
            _comparer = comparer;
            _hashcodeGetter = hashcodeGetter;
        }

        public bool Equals(T x, T y)
        {
            bool result = _comparer(x, y);
            return result;
        }

        public int GetHashCode(T obj)
        {
            return _hashcodeGetter(obj);
        }
    }
}
