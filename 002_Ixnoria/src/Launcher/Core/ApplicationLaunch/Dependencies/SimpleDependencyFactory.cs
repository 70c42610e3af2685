/*
 * Builds one dependency resolver per dependency descriptor, choosing the concrete kind from the
 * descriptor's type and caching it in a public dictionary that callers read after creation. The
 * factory holds the shared services each resolver needs and hands them to the constructors, so
 * every resolver it makes shares the same downloader, updater, configuration and request provider.
 * Repeat calls for a descriptor that is already cached do nothing.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Exceptions;
using Ixnoria.Launcher.Installation.Program;
using Ixnoria.Launcher.Installation.Service;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Models.ApplicationServer;
using System.Collections.Generic;

namespace Ixnoria.Launcher.Core.ApplicationLaunch.Dependencies;

internal class SimpleDependencyFactory : ISimpleDependencyFactory
{
    /// <summary>
    /// Keys are the descriptors themselves, so whether two descriptors count as the same depends on
    /// DependencyViewModel's equality.
    /// </summary>
    public Dictionary<DependencyViewModel, IDependency> CreatedDependencyResolvers { get; private set; }

    private readonly IServerRequestProvider _serverRequestProvider;
    private readonly IApplicationDownloaderAPI _applicationDownloader;
    private readonly IProgramFinder _programFinder;
    private readonly IServiceInstaller _serviceInstaller;
    private readonly ILauncherConfiguration _configration;
    private readonly IApplicationUpdater _applicationUpdater;

    public SimpleDependencyFactory(IServerRequestProvider serverRequestProvider, IApplicationDownloaderAPI applicationDownloader, IProgramFinder programFinder, IServiceInstaller serviceInstaller, ILauncherConfiguration configration, IApplicationUpdater applicationUpdater)
    {
        CreatedDependencyResolvers = new Dictionary<DependencyViewModel, IDependency>();
        _serverRequestProvider = serverRequestProvider;
        _applicationDownloader = applicationDownloader;
        _programFinder = programFinder;
        _serviceInstaller = serviceInstaller;
        _configration = configration;
        _applicationUpdater = applicationUpdater;
    }

    public void CreateDepenendency(DependencyViewModel dependency)
    {
        // The early return keeps Dictionary.Add below from throwing on a duplicate key and keeps
        // the first resolver created.
        if (WasDependencyPreviouslyCreated(dependency)) return;

        // Any type other than Application, Service or Driver throws DependencyException, and
        // nothing is cached for it.
        IDependency resolver = dependency.Type switch
        {
            DependencyTypeEnum.Application => new ApplicationDependency(dependency, _applicationDownloader, _serverRequestProvider, _programFinder, _configration, _applicationUpdater),
            DependencyTypeEnum.Service => new ServiceDependency(dependency, _serviceInstaller, _applicationDownloader, _configration, _serverRequestProvider, _programFinder, _applicationUpdater),
            DependencyTypeEnum.Driver => new DriverDependency(dependency, _applicationDownloader, _serverRequestProvider, _configration, _applicationUpdater),
            _ => throw new DependencyException($"unsupported dependency type '{dependency.Type}'")
        };

        CreatedDependencyResolvers.Add(dependency, resolver);
    }

    /// <summary>
    /// TryGetValue is used only for its boolean; the found resolver is discarded.
    /// </summary>
    private bool WasDependencyPreviouslyCreated(DependencyViewModel dependency) => CreatedDependencyResolvers.TryGetValue(dependency, out var result);
}
