/*
 * Adapts a comparison delegate to IComparer<T>, and Compare returns whatever sign the delegate
 * gives.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.Utils
{
    public class UniversalComparer<T> : IComparer<T>
    {
        private Func<T, T, int> _comparer;

        public UniversalComparer(Func<T, T, int> comparer)
        {
            _comparer = comparer;
        }

        public int Compare(T x, T y)
        {
            return _comparer(x, y);
        }
    }
}
