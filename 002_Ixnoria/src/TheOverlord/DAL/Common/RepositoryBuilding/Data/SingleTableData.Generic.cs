/*
 * Typed table snapshot that keeps the entity array next to the base class's boxed copy and an
 * inclusion flag. Merge unions the rows of included snapshots of one entity type, drops duplicates
 * and returns an excluded snapshot when none is included.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Utils;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;

public class SingleTableData<T> : SingleTableData where T : IDbEntity
{
    /// <summary>
    /// Delegates to the entities' own Equals and GetHashCode, with null hashing to 0, so Distinct
    /// removes value-equal rows only where T defines that equality.
    /// </summary>
    private readonly UniversalEqualityComparer<T> _comparer = new((x, y) => Equals(x, y), x => x?.GetHashCode() ?? 0);
    private readonly T[] _innerColection;

    public SingleTableData(T[] data, bool isIncluded) : base(typeof(T), data?.Cast<object>(), isIncluded)
    {
        _innerColection = data;
    }

    public T[] GetData()
    {
        // Excluded snapshots give null; included ones give a copy, empty when no array was stored.
        return IsIncluded ? GetEmptyArrayIfNull() : null;
    }

    public T[] GetEmptyArrayIfNull()
    {
        return _innerColection?.ToArray() ?? Array.Empty<T>();
    }

    public TResult[] GetEmptyArrayIfNull<TResult>(Func<T, TResult> selector)
    {
        return GetEmptyArrayIfNull().Select(selector).ToArray();
    }

    public override SingleTableData Merge(params SingleTableData[] data)
    {
        // Every input must match this HandledType before the casts below.
        var theyHandledTheSame = data.All(x => x.HandledType == HandledType);

        if (!theyHandledTheSame)
            throw new InvalidOperationException("oops");

        var arrayData = data.Select(x => (SingleTableData<T>)x).ToArray();

        var result = Merge(arrayData);

        return result;
    }

    public SingleTableData<T> Merge(params SingleTableData<T>[] data)
    {
        // This instance counts too: the result is excluded only when neither it nor any of the
        // inputs is included.
        var areAnyThere = IsIncluded || data.Any(x => x.IsIncluded);

        if (areAnyThere == false)
            return new SingleTableData<T>(null, false);

        // Inputs come before this instance, so this [x, y] merged with included [y, z] gives [y,
        // z, x].
        var preds = data
            .Concat(new[] { this })
            .Where(x => x.IsIncluded)
            .SelectMany(x => x.GetEmptyArrayIfNull())
            .Distinct(_comparer)
            .ToArray();

        var mergeResult = new SingleTableData<T>(preds, true);

        return mergeResult;
    }
}
