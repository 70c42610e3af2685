/*
 * A List<T> whose equality is decided by an injected IEqualityComparer<T> and ignores item order.
 * Equals, == and GetHashCode all go through that one comparer, so lists holding the same items in
 * a different order compare equal and hash alike. The comparer may be null, in which case Except,
 * Union and Distinct fall back to the default equality of T.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Utils;

public class EquatableList<T> :  List<T>
{
    private readonly IEqualityComparer<T> _equalityComparer;
    
    
    public EquatableList(IEqualityComparer<T> equalityComparer) : base()
    {
        _equalityComparer = equalityComparer;
    }

    
    public EquatableList(IEnumerable<T> collection, IEqualityComparer<T> equalityComparer) : base(collection)
    {
        _equalityComparer = equalityComparer;
    }
    
    public IEqualityComparer<T> EqualityComparerInUse => _equalityComparer;

    /// <summary>
    /// The result is true when the counts match and the symmetric difference is empty. How many
    /// times an item appears is not compared: [a,a,b] and [a,b,b] both hold three items and neither
    /// has an item the other lacks, so they count as equal. Only this list's comparer is used, not
    /// the other list's.
    /// </summary>
    public bool Equals(EquatableList<T> list)
    {
        if (list is null)
        {
            return false;
        }

        if (this.Count != list.Count)
        {
            return false;
        }

        var difference = list.Except(this, EqualityComparerInUse)
            .Union(this.Except(list, EqualityComparerInUse), EqualityComparerInUse).Count();

        if (difference == 0) return true;


        return false;
    }

    public override bool Equals(object obj) => Equals(obj as EquatableList<T>);
    
    /// <summary>
    /// Mixes in the count and the comparer's hash of each distinct item, independent of list order.
    /// </summary>
    public override int GetHashCode()
    {
        HashCode hash = new HashCode();

        hash.Add(Count);

        var comparer = EqualityComparerInUse ?? EqualityComparer<T>.Default;
        int itemsHash = 0;
        foreach (var item in this.Distinct(comparer))
        {
            itemsHash ^= item is null ? 0 : comparer.GetHashCode(item);
        }
        hash.Add(itemsHash);

        return hash.ToHashCode();
    }

    public static bool operator ==(EquatableList<T> first, EquatableList<T> second)
    {
        if (first is null && second is null)
        {
            return true;
        }

        if (first is not null && second is not null && first.Equals(second))
        {
            return true;
        }

        return false;
    }

    public static bool operator !=(EquatableList<T> first, EquatableList<T> second) => !(first == second);
}
