/*
 * Holds the dependency descriptor shared by concrete dependency checks and declares the Result
 * they report.
 */
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.Launcher.Core.Exceptions;

namespace Ixnoria.Launcher.Core.ApplicationLaunch.Dependencies;

internal abstract class DependencyBase
{
    public abstract bool Result { get; }
    public DependencyViewModel Dependency { get; set; }
    public DependencyBase(DependencyViewModel dependency)
    {
        Dependency = dependency;
    }

    /// <summary>
    /// Throws DependencyException rather than returning a fallback when the version string is not
    /// an integer, such as "1.2".
    /// </summary>
    protected int ParseVersionToInt()
    {
        if(!int.TryParse(Dependency.Version, out var version))
        {
            throw new DependencyException("Wersja nie może zostać sparsowana do liczby całkowitej. Wersja: " + Dependency.Version);
        }
        return version;
    }
}
