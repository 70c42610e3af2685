/*
 * Resolves an IStore<T> from the dependency injection container and returns it as an already
 * completed task, so no asynchronous work happens.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.Collections;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading.Tasks;

namespace Ixnoria.CRM.Application.DataStorages;

internal class StoreProvider : IStoreProvider
{
    private readonly IServiceProvider _serviceProvider;

    public StoreProvider(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    public Task<IStore<T>> ProvideStoreAsync<T>()
    {
        var store = _serviceProvider.GetService<IStore<T>>();
        // GetService yields null when no IStore<T> is registered; the null-forgiving operator only
        // silences the compiler warning.
        return Task.FromResult(store!);
    }
}
