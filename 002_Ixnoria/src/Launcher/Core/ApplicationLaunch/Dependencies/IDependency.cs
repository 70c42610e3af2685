/*
 * A single dependency: a settable DependencyViewModel, an async check and resolve attempt, a
 * Result flag and an error message.
 */
using System.Threading.Tasks;
using Ixnoria.WebServers.Models.ApplicationServer;

namespace Ixnoria.Launcher.Core.ApplicationLaunch.Dependencies;

public interface IDependency
{
    bool Result { get; }
    DependencyViewModel Dependency { get; set; }

    Task<bool> CheckAsync();
    Task TryResolveAsync();

    string GetErrorMessage();
}
