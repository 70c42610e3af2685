/*
 * Adapts a factory delegate to the connection-string provider interface that
 * CommonDataContextProvider depends on.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Database;

namespace Ixnoria.Common.CommonData.Connection;

internal class IxnoriaConnectionStringDataProvider : IIxnoriaConnectionStringDataProvider
{
    private readonly Func<IConnectionStringData> _ixnoriaDbConnDataProvider;

    public IxnoriaConnectionStringDataProvider(Func<IConnectionStringData> ixnoriaDbConnDataProvider)
    {
        _ixnoriaDbConnDataProvider = ixnoriaDbConnDataProvider;
    }

    /// <summary>
    /// The delegate is invoked on every call, so the result is whatever it yields at that moment.
    /// </summary>
    public IConnectionStringData GetIxnoriaConnectionStringData()
    {
        var data = _ixnoriaDbConnDataProvider.Invoke();

        return data;
    }
}
