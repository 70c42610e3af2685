/*
 * Defines ThirdPartyID, a set of five nullable ids with value equality, and ZusOdbiorcaPrzelewuId,
 * a plain pair of integer ids. ThirdPartyID's Equals and GetHashCode use the same fields and type,
 * so instances work as keys in hash-based collections.
 */
using System;

namespace Ixnoria.Zusilla.Models.ThirdParty;

public class ThirdPartyID : IThirdPartyID
{
    public virtual int? Id1 { get; set; }
    public virtual int? Id2 { get; set; }

    public virtual int? Id3 { get; set; }

    public virtual int? Id4 { get; set; }

    public virtual int? Id5 { get; set; }

    public override bool Equals(object obj)
    {
        if (obj is not IThirdPartyID other)
            return false;

        // The runtime types must match exactly, so a subclass never equals a base instance with
        // the same ids; two nulls in the same slot compare equal.
        return GetType().Equals(other.GetType()) &&
               Id1 == other.Id1 &&
               Id2 == other.Id2 &&
               Id3 == other.Id3 &&
               Id4 == other.Id4 &&
               Id5 == other.Id5;
    }

    public override int GetHashCode() => HashCode.Combine(
        GetType().GetHashCode(),
        Id1?.GetHashCode(),
        Id2?.GetHashCode(),
        Id3?.GetHashCode(),
        Id4?.GetHashCode(),
        Id5?.GetHashCode());
}

[Serializable]
public class ZusOdbiorcaPrzelewuId : IZusOdbiorcaPrzelewuId
{
    public virtual int IdKonta { get; set; }

    public virtual int IdOsobyUczestnika { get; set; }
}
