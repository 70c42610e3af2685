using System;
using Ixnoria.Overlord.Core.Connection.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnoria.Overlord.DAL.Connection;

internal class ServiceProvider<T> : IServiceProvider<T>
{
    private readonly IServiceProvider _serviceProvider;

    public ServiceProvider(IServiceProvider serviceProvider) => _serviceProvider = serviceProvider;

    /// <summary>
    /// Throws when T is not registered, rather than returning null.
    /// </summary>
    public T GetService() => _serviceProvider.GetRequiredService<T>();
}
