/*
 * Resolves store controllers from the dependency injection container, handing them back through
 * completed tasks although the lookup itself is synchronous.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.Collections;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnoria.Common.Shared.Behaviours.Caching.Collections;

internal class StoreControllerProvider : IStoreControllerProvider
{
    private readonly IServiceProvider _serviceProvider;

    public StoreControllerProvider(IServiceProvider serviceProvider)
        => _serviceProvider = serviceProvider;

    public Task<IStoreController<T>> ProvideStoreControllerAsync<T>()
    {
        // GetService yields null when IStoreController<T> has no registration, and that null is
        // returned inside the task.
        var controller = _serviceProvider.GetService<IStoreController<T>>();
        return Task.FromResult(controller);
    }
}
