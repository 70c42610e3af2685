/*
 * Creates dependency resolvers and keeps them in a dictionary keyed by DependencyViewModel. Key
 * matching therefore follows that type's Equals and GetHashCode.
 */
using Ixnoria.WebServers.Models.ApplicationServer;
using System.Collections.Generic;

namespace Ixnoria.Launcher.Core.ApplicationLaunch.Dependencies;

public interface ISimpleDependencyFactory
{
    Dictionary<DependencyViewModel, IDependency> CreatedDependencyResolvers { get; }
    void CreateDepenendency(DependencyViewModel dependencyInfo);
}
