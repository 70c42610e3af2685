/*
 * Describes moving collected costs from one debtor to another: the original cost, the costs
 * reassigned to the target, and optionally what remains of the original after a partial move. The
 * two flags classify the move by which of these are present. MakeClone rebuilds the whole graph
 * through the private constructor, so no cost record is shared with the source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

/// <summary>
/// Kontener jest użyty wtedy, gdy chcemy przenieść koszty wpłacone na rzecz 1 dłużnika na rzecz innego dłużnika.
/// </summary>
public class KKPobranyKosztEgzekucjiDataModification : ICloneable<KKPobranyKosztEgzekucjiDataModification>, ICloneable
{
    public KKPobranyKosztEgzekucjiData OryginalnyKoszt { get; private set; }
    public KKPobranyKosztEgzekucjiData OryginalnyKosztPoModyfikacji { get; private set; }
    public List<KKPobranyKosztEgzekucjiData> KosztyPrzepieteNaDluznika { get; private set; }
        
    /// <summary>
    /// Used only by MakeClone, which then fills each property; the empty list keeps the clone
    /// usable by the flags even before it is replaced.
    /// </summary>
    private KKPobranyKosztEgzekucjiDataModification()
    {
        OryginalnyKoszt = null;
        OryginalnyKosztPoModyfikacji = null;
        KosztyPrzepieteNaDluznika = new List<KKPobranyKosztEgzekucjiData>();
    }

    /// <summary>
    /// Chains to the two-argument constructor first, which sets OryginalnyKosztPoModyfikacji to
    /// null, and only then stores the given value, so this order keeps the value.
    /// </summary>
    public KKPobranyKosztEgzekucjiDataModification(KKPobranyKosztEgzekucjiData oryginalnyKoszt, List<KKPobranyKosztEgzekucjiData> kosztyPrzepieteNaDluznika,
        KKPobranyKosztEgzekucjiData oryginalnyKosztPoModyfikacji) : this(oryginalnyKoszt, kosztyPrzepieteNaDluznika)
    {
        OryginalnyKosztPoModyfikacji = oryginalnyKosztPoModyfikacji;
    }

    public KKPobranyKosztEgzekucjiDataModification(KKPobranyKosztEgzekucjiData oryginalnyKoszt, List<KKPobranyKosztEgzekucjiData> kosztyPrzepieteNaDluznika)
    {
        OryginalnyKoszt = oryginalnyKoszt;
        // A null list becomes an empty one, so the Count checks in the flags below never meet
        // null.
        KosztyPrzepieteNaDluznika = kosztyPrzepieteNaDluznika ?? new List<KKPobranyKosztEgzekucjiData>();
        OryginalnyKosztPoModyfikacji = null;
    }

    public bool PrzepinamyCalkowicie
    {
        get
        {
            // Full move: there is no remaining original and at least one cost is reassigned; with
            // an empty list both flags are false.
            return OryginalnyKosztPoModyfikacji == null && KosztyPrzepieteNaDluznika.Count > 0;
        }
    }
        
    public bool PrzepinamyCzesciowo
    {
        get
        {
            // Partial move: a remaining original exists alongside reassigned costs; this flag and
            // the one above never hold together because they test opposite nullness.
            return OryginalnyKosztPoModyfikacji != null && KosztyPrzepieteNaDluznika.Count > 0;
        }
    }
        
    public KKPobranyKosztEgzekucjiDataModification MakeClone()
    {
        KKPobranyKosztEgzekucjiDataModification clone = new KKPobranyKosztEgzekucjiDataModification();

        if (OryginalnyKoszt != null)
            clone.OryginalnyKoszt = OryginalnyKoszt.MakeClone();

        if (OryginalnyKosztPoModyfikacji != null)
            clone.OryginalnyKosztPoModyfikacji = OryginalnyKosztPoModyfikacji.MakeClone();

        // Each listed cost is cloned into a new list, so adding or removing items on the clone
        // leaves the source list unchanged.
        clone.KosztyPrzepieteNaDluznika = KosztyPrzepieteNaDluznika.Select(x => x.MakeClone()).ToList();

        return clone;
    }

    public object Clone()
    {
        return MakeClone();
    }
}
