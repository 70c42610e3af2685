/*
 * Treats two items as equal when the keys picked by the selector are equal, using each key's own
 * Equals and GetHashCode; it suits, for example, the comparer of an EquatableList.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.Utils;

public class IdEqualityComparer<T> : IEqualityComparer<T>
{
    private readonly Func<T, object> _idSelector;

    public IdEqualityComparer(Func<T, object> idSelector)
    {
        _idSelector = idSelector;
    }

    public bool Equals(T x, T y)
    {
        var xId = _idSelector(x);
        var yId = _idSelector(y);

        return xId.Equals(yId);
    }

    public int GetHashCode(T obj)
    {
        return _idSelector(obj).GetHashCode();
    }
}
