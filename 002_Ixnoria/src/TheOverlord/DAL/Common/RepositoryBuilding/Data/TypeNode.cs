/*
 * Graph node for a TypeKey that lists the nodes it depends on and carries a mark flag.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;

internal class TypeNode
{
    public TypeNode(TypeKey typeKey)
    {
        _typeKey = typeKey;
    }

    public TypeKey TypeKey => _typeKey;
    public List<TypeNode> Dependencies { get; } = new();

    public bool IsMarked { get; set; } = false;

    public override string ToString()
    {
        string str = $"| {TypeKey.Type.Name} | {TypeKey.Round} | {Dependencies.Count} | " +
                     (IsMarked == true ? "Marked" : "Not Marked");

        return str;
    }

    /// <summary>
    /// True once every dependency is marked; a node with no dependencies is resolved at once, since
    /// All over an empty list is true.
    /// </summary>
    public bool AreDependenciesResolved()
    {
        return Dependencies.All(x => x.IsMarked);
    }

    #region Fields

    private readonly TypeKey _typeKey;
    #endregion
}
