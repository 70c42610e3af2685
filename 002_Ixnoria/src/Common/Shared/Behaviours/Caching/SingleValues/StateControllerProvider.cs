/*
 * Resolves state controllers from the dependency injection container and returns them in completed
 * tasks, so the async signature wraps a synchronous lookup.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;

public class StateControllerProvider : IStateControllerProvider
{
    private readonly IServiceProvider _serviceProvider;

    public StateControllerProvider(IServiceProvider serviceProvider)
        => _serviceProvider = serviceProvider;
        
    public virtual Task<IStateController<T>> ProvideStateControllerAsync<T>()
    {
        // Null comes back inside the task when IStateController<T> is not registered.
        var controller = _serviceProvider.GetService<IStateController<T>>();
        return Task.FromResult(controller);
    }
}
