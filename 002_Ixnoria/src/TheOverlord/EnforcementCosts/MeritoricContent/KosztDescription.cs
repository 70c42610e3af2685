/*
 * Holds an article and description text plus a type value, and makes shallow copies of itself
 * through both a typed and an untyped clone method.
 */
using Ixnoria.Common.Shared.Abstractions;
using System;
using static Ixnoria.Common.Shared.Abstractions.Enums.EDBValue;

namespace Ixnoria.TheOverlord.EnforcementCosts.MeritoricContent;

internal class KosztDescription : ICloneable<KosztDescription>, System.ICloneable
{
    public KosztDescription(string artykul, string opis)
    {
        Artykul=artykul;
        Opis=opis;   
    }

    /// <summary>
    /// The constructor does not set this, so it keeps the enum's default zero value until assigned.
    /// </summary>
    public global::Ixnoria.Common.Shared.Abstractions.Enums.EDBValue Type {get;set;}
    
    public string Artykul {get;set;}
    
    public string Opis {get;set;}

    public object Clone()
    {
        return MakeClone();
    }

    public KosztDescription MakeClone()
    {
        // Shallow copy: the copy gets the same string references, and reassigning a property on
        // either object leaves the other unchanged.
        return (KosztDescription)MemberwiseClone();
    }
}
