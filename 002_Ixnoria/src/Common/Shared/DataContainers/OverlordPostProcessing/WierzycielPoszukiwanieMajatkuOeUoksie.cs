/*
 * Holds cost lists and amounts for IWierzycielPoszukiwanieMajatkuOeUoksie, and exposes each public
 * List through the interface as a read-only collection, so code holding only the interface cannot
 * add items through that view.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.PostProcessing;

namespace Ixnoria.Common.Shared.DataContainers.OverlordPostProcessing;

public sealed class WierzycielPoszukiwanieMajatkuOeUoksie : IWierzycielPoszukiwanieMajatkuOeUoksie
{
    public List<IKosztEgzekucyjny> WierzycielPoszukiwanieMajatku_KosztyObjects { get; set; }

    /// <summary>
    /// Returns the same list instance, not a copy, so changes to the public list show here and a
    /// null list yields null.
    /// </summary>
    IReadOnlyCollection<IKosztEgzekucyjny> IWierzycielPoszukiwanieMajatkuOeUoksie.WierzycielPoszukiwanieMajatku_KosztyObjects => WierzycielPoszukiwanieMajatku_KosztyObjects;

    public List<IKosztEgzekucyjny> Kwota53a_2_KosztyObjects { get; set; }

    IReadOnlyCollection<IKosztEgzekucyjny> IWierzycielPoszukiwanieMajatkuOeUoksie.Kwota53a_2_KosztyObjects => Kwota53a_2_KosztyObjects;

    /// <summary>
    /// Koszty komornika (jeśli były pobierane przy wyegzekwowaniu)
    /// </summary>
    public decimal Kwota53a_2N { get; set; }

    public decimal Kwota53a_2S { get; set; }

    public decimal Kwota53a_2Pz { get; set; }
}
