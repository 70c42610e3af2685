/*
 * Decides whether an application's dependencies need resolving and resolves them, leaving out
 * shared-setting entries. Each entry is first registered with the factory, and its resolver is
 * then looked up by that entry in the factory's CreatedDependencyResolvers; grouped entries are
 * also gathered into DependencyGroup objects keyed by group number. Entries are handled in list
 * order: a resolver is asked to check first, and TryResolveAsync runs only when the check fails
 * and the entry's group is not already resolved. An ungrouped failure is rethrown, while a grouped
 * failure counts against its group and throws only once that group reports all attempts failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.ApplicationLaunch.Dependencies;
using Ixnoria.Launcher.Core.Exceptions;
using Ixnoria.WebServers.Models.ApplicationServer;

namespace Ixnoria.Launcher.Core.ApplicationLaunch
{
    public class DependencyResolver : ILoggable, IDependencyResolver
    {
        private ISimpleDependencyFactory _dependencyFactory;

        public DependencyResolver(ISimpleDependencyFactory dependencyFactory)
        {
            _dependencyFactory = dependencyFactory;
        }

        public async Task<bool> IsDependencyResolveRequiredAsync(List<DependencyViewModel> dependencies)
        {
            // Shared settings are never checked; if nothing else remains, the answer is false
            // without registering anything with the factory.
            var dependenciesList = dependencies.Where(x => x.Type != DependencyTypeEnum.SharedSetting).ToList();
            if (dependenciesList.Count == 0)
            {
                return false;
            }

            // Groups and resolvers must exist before the loop, because the necessity check indexes
            // both by the entry.
            var dependencyGroups = InitializeAndCreateGroups(dependenciesList);

            foreach (var dependency in dependenciesList)
            {
                // Stops at the first entry that needs work, so later entries are not checked.
                if (await IsDependencyResolveNecessaryAsync(dependency, dependencyGroups))
                {
                    return true;
                }
            }

            return false;
        }

        public async Task<(bool, List<string>)> ResolveDependenciesAsync(List<DependencyViewModel> dependencies)
        {
            var dependenciesList = dependencies.Where(x => x.Type != DependencyTypeEnum.SharedSetting).ToList();
            var dependencyGroups = InitializeAndCreateGroups(dependenciesList);

            foreach (var dependency in dependenciesList)
            {
                // Order matters: once a group reports resolved, its later members skip both the
                // check and the resolve.
                await ResolveDependencyIfNecessaryAsync(dependency, dependencyGroups);
            }

            // The tuple holds overall success and the error messages of groups that did not
            // resolve.
            var result = (
                CheckDependencyResolver(dependencyGroups.Values,
                    _dependencyFactory.CreatedDependencyResolvers.Values),
                ErrorMessageDependencyGroupsList(dependencyGroups.Values)
            );

            // Ungrouped resolvers whose Result is false add their own messages, since they belong
            // to no group's list.
            result.Item2.AddRange(_dependencyFactory.CreatedDependencyResolvers.Values
                .Where(x => !x.Result && !x.Dependency.IsAssignedToGroup)
                .Select(x => x.GetErrorMessage())
                .ToList());

            return result;
        }

        private List<string> ErrorMessageDependencyGroupsList(Dictionary<int, DependencyGroup>.ValueCollection dependencyGroups)
        {
            return dependencyGroups
                .Where(x => !x.IsGroupResolved)
                .SelectMany(x => x.ErrorMessages)
                .ToList();
        }

        /// <summary>
        /// Succeeds only when every group is resolved and no ungrouped dependency is unresolved;
        /// with no groups at all, the group test passes.
        /// </summary>
        private bool CheckDependencyResolver(Dictionary<int, DependencyGroup>.ValueCollection dependencyGroups,
            Dictionary<DependencyViewModel, IDependency>.ValueCollection dependencySingle)
        {
            if (!dependencyGroups.All(x => x.IsGroupResolved))
            {
                return false;
            }

            if (dependencySingle.Any(x => !x.Dependency.IsAssignedToGroup && !x.Dependency.IsResolved))
            {
                return false;
            }

            return true;
        }

        private Dictionary<int, DependencyGroup> InitializeAndCreateGroups(List<DependencyViewModel> dependencies)
        {
            var groups = new Dictionary<int, DependencyGroup>();

            foreach (var dependency in dependencies)
            {
                _dependencyFactory.CreateDepenendency(dependency);
                // Ungrouped entries still get a resolver but no group.
                if (dependency.IsAssignedToGroup)
                {
                    AssignDependencyToGroup(dependency, groups);
                }
            }

            return groups;
        }

        private void AssignDependencyToGroup(DependencyViewModel dependency,
            Dictionary<int, DependencyGroup> dependencyGroups)
        {
            // The first member of a group number creates the group and later ones join it, so
            // entries in groups 3, 3 and 5 give two groups.
            if (!dependencyGroups.ContainsKey(dependency.Group))
            {
                dependencyGroups.Add(dependency.Group, new DependencyGroup(dependency, _dependencyFactory));
            }
            else
            {
                dependencyGroups[dependency.Group].AddDependency(dependency);
            }
        }

        private async Task ResolveDependencyIfNecessaryAsync(DependencyViewModel dependency,
            Dictionary<int, DependencyGroup> dependencyGroups)
        {
            if (await IsDependencyResolveNecessaryAsync(dependency, dependencyGroups))
            {
                try
                {
                    this.Log($"Attempting to resolve dependency {dependency.Type} '{dependency.Name}'",
                        "DependencyResolver");
                    await _dependencyFactory.CreatedDependencyResolvers[dependency].TryResolveAsync();
                    this.Log($"Successfully resolved dependency {dependency.Type} '{dependency.Name}'",
                        "DependencyResolver");
                }
                catch (Exception ex)
                {
                    this.LogError(ex, $"Could not resolve dependency for check",
                        "DependencyResolver");
                    // A grouped failure is absorbed so other members of the group can still be
                    // tried.
                    if (dependency.IsAssignedToGroup)
                    {
                        HandleGroupFailResolve(dependency, dependencyGroups);
                    }
                    else
                    {
                        // Rethrowing ends ResolveDependenciesAsync, so the remaining entries are
                        // not processed.
                        throw;
                    }
                }
            }
        }

        private async Task<bool> IsDependencyResolveNecessaryAsync(DependencyViewModel dependency,
            Dictionary<int, DependencyGroup> dependencyGroups)
        {
            // The && short-circuits, so ungrouped entries never index the group dictionary, and a
            // resolved group skips CheckAsync.
            var isGroupResolved = dependency.IsAssignedToGroup && dependencyGroups[dependency.Group].IsGroupResolved;
            return !isGroupResolved && !await _dependencyFactory.CreatedDependencyResolvers[dependency].CheckAsync();
        }

        private void HandleGroupFailResolve(DependencyViewModel dependency,
            Dictionary<int, DependencyGroup> dependencyGroups)
        {
            // The count is compared inside the group; once it reports all attempts failed, the
            // exception stops the whole resolve.
            dependencyGroups[dependency.Group].FailedResolveCount++;
            if (dependencyGroups[dependency.Group].AllAttemptedResolvesFailed)
            {
                throw new DependencyException(
                    $"All dependency group resolve attempts have failed for group {dependencyGroups[dependency.Group]}");
            }
        }
    }
}
