using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.DAL.Common.DbUpdaters;

/// <summary>
/// A list that disposes every item it holds when it is disposed itself.
/// </summary>
internal class DisposableList<T> : List<T>, IDisposable where T : IDisposable
{
    public void Dispose()
    {
        foreach (var item in this)
            item?.Dispose();
    }
}
