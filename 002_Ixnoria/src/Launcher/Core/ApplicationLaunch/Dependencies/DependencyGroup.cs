/*
 * Treats several dependency descriptors of one group as alternatives, so the group is resolved
 * when any member's resolver succeeds. No resolvers are created here. The group reads them from
 * the factory's CreatedDependencyResolvers map, keyed by descriptor, so only members with a
 * resolver already in that map count.
 */
using System.Collections.Generic;
using Ixnoria.WebServers.Models.ApplicationServer;
using System.Linq;

namespace Ixnoria.Launcher.Core.ApplicationLaunch.Dependencies;

internal class DependencyGroup
{
    private List<DependencyViewModel> _groupedDependencies;
    private ISimpleDependencyFactory _dependencyFactory;

    /// <summary>
    /// Callers set FailedResolveCount, and the group counts as fully failed only when that count
    /// equals the member count, e.g. 2 failures in a group of 2.
    /// </summary>
    public bool AllAttemptedResolvesFailed => FailedResolveCount == _groupedDependencies.Count;
    public int FailedResolveCount { get; set; }
    public bool IsGroupResolved => _dependencyFactory.CreatedDependencyResolvers.Where(x => _groupedDependencies.Contains(x.Key)).Any(x => x.Value.Result);
    /// <summary>
    /// Gathers messages only from this group's created resolvers and drops empty ones.
    /// </summary>
    public List<string> ErrorMessages => _dependencyFactory.CreatedDependencyResolvers
        .Where(x => _groupedDependencies.Contains(x.Key))
        .Select(x => x.Value.GetErrorMessage())
        .Where(x => !string.IsNullOrEmpty(x))
        .ToList();

    public DependencyGroup(DependencyViewModel dependency, ISimpleDependencyFactory dependencyFactory)
    {
        _groupedDependencies = new List<DependencyViewModel>();
        _dependencyFactory = dependencyFactory;
        AddDependency(dependency);
    }

    internal void AddDependency(DependencyViewModel dependency)
    {
        _groupedDependencies.Add(dependency);
    }

    public override string ToString()
    {
        // The first member's Group value labels the whole group; the constructor guarantees at
        // least one member.
        return string.Format("Grupa {0}: {1}", _groupedDependencies[0].Group, string.Join(", ", _groupedDependencies));
    }
    
}
