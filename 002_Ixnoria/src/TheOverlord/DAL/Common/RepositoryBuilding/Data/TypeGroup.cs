
/*
 * Pairs an order index with the type nodes placed at that position; ToString shows the index and
 * node count.
 */
namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;

internal class TypeGroup
{
    public TypeGroup(int orderIndex, TypeNode[] types)
    {
        OrderIndex = orderIndex;
        Types = types;
    }

    public int OrderIndex { get; } = -1;
    public TypeNode[] Types { get; } = System.Array.Empty<TypeNode>();

    public override string ToString()
    {
        string str = $"{OrderIndex} | {Types.Length} Elements";
        return str;
    }
}
