/*
 * Identifies one entity by its CLR type, ID and optional database year and number. Two keys are
 * equal only when all four parts match, so the same ID in different databases stays distinct.
 */
using System;

namespace Ixnoria.TheOverlord.DAL.Common.Data;

public struct EntityKey
{
    public Type Type;
    public int ID;
    public int? RokBazy;
    public int? NrBazy;

    public bool Equals(EntityKey key) =>
        Type == key.Type && ID == key.ID && RokBazy == key.RokBazy && NrBazy == key.NrBazy;

    public override bool Equals(object obj) =>
        obj is EntityKey key ? Equals(key) : false;

    public override int GetHashCode()
    {
        // XOR of the four hashes. A null year or number contributes 0 because Nullable.GetHashCode
        // returns 0 when there is no value.
        var hashCode = Type.GetHashCode() ^ ID.GetHashCode() ^ RokBazy.GetHashCode() ^ NrBazy.GetHashCode();
        return hashCode;
    }
}
