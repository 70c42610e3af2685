/*
 * Builds data contexts for common data: each ProvideContext call asks the connection-string
 * provider for current connection data and wraps it in a new IxnoriaContext.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.Models;

namespace Ixnoria.Common.CommonData.Connection;

internal class CommonDataContextProvider : ICommonDataContextProvider
{
    private readonly IIxnoriaConnectionStringDataProvider _ixnoriaConnectionStringDataProvider;

    public CommonDataContextProvider(IIxnoriaConnectionStringDataProvider ixnoriaConnectionStringDataProvider)
    {
        _ixnoriaConnectionStringDataProvider = ixnoriaConnectionStringDataProvider;
    }

    /// <summary>
    /// Nothing is cached, so every caller gets its own context instance.
    /// </summary>
    public ICommonDataContext ProvideContext()
    {
        var context = new IxnoriaContext(_ixnoriaConnectionStringDataProvider.GetIxnoriaConnectionStringData());

        return context;
    }
}
