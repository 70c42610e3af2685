/*
 * Orders table loading by building a node for each table type and round, and linking each node to
 * the nodes its registered dependencies name. It then takes the nodes off in layers: each pass
 * takes every unmarked node whose dependencies are resolved, marks it and records it as the next
 * numbered group. EstablishOrder flattens these groups into one TypeKey sequence sorted by group
 * number. If a pass finds no ready node while some are still unmarked, a cyclic dependency is
 * reported with the remaining type names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Exceptions;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Management;

/// <summary>
/// This class is responsible for storing dependencies and knowing the order in which to load the data.
/// </summary>
class DependenciesManager<T_Config> where T_Config : RepositoryConfig {
    /// <returns>In which order the tables should be loaded.</returns>
    public TypeKey[] EstablishOrder(Dictionary<Type, SingleTableManagerBase<T_Config>> managers) {
      return EstablishDependenciesAndOrder(managers)
         .SelectMany(x => x.Types.Select(y => (y, order: x.OrderIndex)))
         .OrderBy(x => x.order)
         .Select(x => x.y.TypeKey)
         .ToArray();
   }

    TypeGroup[] EstablishDependenciesAndOrder(Dictionary<Type, SingleTableManagerBase<T_Config>> managers) {
        var nodes = new List<TypeNode>();
        foreach (var item in managers) {
         // A manager whose dependencies use rounds 1 and 2 gets two nodes, (T,1) and (T,2); a
         // manager with no dependencies falls back to a single round-1 node.
         var rounds = item.Value.RegisterDependencies().Select(x => x.Round).Distinct().ToArray();
         foreach (var round in rounds) {
            nodes.Add(new TypeNode(new TypeKey(item.Key, round)));
         }
         if (rounds.Length == 0) {
            nodes.Add(new TypeNode(new TypeKey(item.Key, 1)));
         }
        }

        foreach (var item in managers) {
         var roundGroups = item.Value.RegisterDependencies().Distinct().GroupBy(x => x.Round).ToArray();
         foreach (var round in roundGroups) {
            var typesWithTheSameTypeDifferentRounds = round.ToArray();

            // add to every node with dependencies
            var dependenciesAfterAddingType = typesWithTheSameTypeDifferentRounds
               .Join(nodes, x => x, y => y.TypeKey, (x, y) => y)
               .ToArray();
            // The join above drops any dependency that matches no node's TypeKey. This lookup
            // expects exactly one node for this manager and round, which the first loop created.
            var node = nodes.Single(x => x.TypeKey.Type == item.Key && x.TypeKey.Round == round.Key);
            node.Dependencies.AddRange(dependenciesAfterAddingType);
         }
        }

        var result = new List<TypeGroup>();
        var groupNumber = 0;
        while (nodes.Any(x => !x.IsMarked)) {
         groupNumber++;
         // The whole group is chosen before any of its nodes is marked, so nodes are judged only
         // against earlier groups, not against each other.
         var group = nodes.Where(x => x.AreDependenciesResolved() && !x.IsMarked).ToArray();
         if (group.Length == 0) {
            var messages = string.Join(Environment.NewLine, nodes.Where(x => !x.IsMarked).Select(x => x.TypeKey.Type.Name));
            throw new CyclicDependencyException("There is(are) cyclic dependency(ies) among following types:" + messages);
         }
         foreach (var node in group) {
            node.IsMarked = true;
         }
         // Group numbers start at 1 and rise by one on each pass.
         result.Add(new TypeGroup(groupNumber, group));
        }
        return result.ToArray();
    }
}
