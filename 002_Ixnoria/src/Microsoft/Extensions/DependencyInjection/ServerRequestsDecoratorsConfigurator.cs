/*
 * Records which server request types to register and which decorator type wraps which request
 * type, in two lists kept in the order of the calls. Both methods return the same instance so
 * calls can be chained. Duplicates are not checked.
 */
using System;
using System.Collections.Generic;
using Ixnoria.WebServers.Client.APIManagers.Requests;

namespace Microsoft.Extensions.DependencyInjection;

public class ServerRequestsDecoratorsConfigurator
{
    internal ServerRequestsDecoratorsConfigurator()
    {
        RegisteredDecorators = new List<(Type Type,Type Decorator)>();
        RegisteredServices = new List<Type>();
    }

    internal List<(Type Type, Type Decorator)> RegisteredDecorators { get; }
    internal List<Type> RegisteredServices { get; }

    /// <summary>
    /// The constraints force TDecorator to derive from or implement TDecorated, so an instance of
    /// it can stand wherever TDecorated is expected.
    /// </summary>
    public ServerRequestsDecoratorsConfigurator Decorate<TDecorated,TDecorator>() 
        where TDecorated : class, IServerRequest
        where TDecorator : class, TDecorated, IServerRequest
    {
        RegisteredDecorators.Add((typeof(TDecorated),typeof(TDecorator)));
        return this;
    }
    public ServerRequestsDecoratorsConfigurator Add<TRequestd>()
        where TRequestd : class, IServerRequest
    {
        RegisteredServices.Add( typeof(TRequestd));
        return this;
    }

}
