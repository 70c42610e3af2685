/*
 * Checks asynchronously whether a list of dependencies needs resolving, and resolves them. The
 * resolve call returns a success flag together with a list of strings.
 */
using System.Threading.Tasks;
using Ixnoria.WebServers.Models.ApplicationServer;
using System.Collections.Generic;
using Ixnoria.Utils.MutexMethods;
using Ixnoria.Utils;
using Optional;
using Newtonsoft.Json;




namespace Ixnoria.Launcher.Core.ApplicationLaunch;

public interface IDependencyResolver
{
    Task<bool> IsDependencyResolveRequiredAsync(List<DependencyViewModel> dependencies);
    Task<(bool, List<string>)> ResolveDependenciesAsync(List<DependencyViewModel> dependencies);
}
