/*
 * Combines the debtor cost entries of four groups into one flat array and totals three
 * VAT-inclusive amounts over it. Every read of AllKosztObjects or of a sum rebuilds the array from
 * the groups' current contents, so the totals follow later changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.PostProcessing;

namespace Ixnoria.Common.Shared.DataContainers.OverlordPostProcessing;

public sealed class KosztyObciazajaceDluznikaDetails : IKosztyObciazajaceDluznikaDetails
{
    #region Properties

    public   WgUkkGroup     WgUkk     { get; set; }
    public   OeUkkGroup     OeUkk     { get; set; }
    public   WgUoksieGroup  WgUoksie  { get; set; }
    public   OeUoksieGroup  OeUoksie  { get; set; }

    /// <summary>
    /// Entries come in the order WgUkk, OeUkk, WgUoksie, OeUoksie. All four groups must be set
    /// before reading, because only a group's null array is replaced by an empty one.
    /// </summary>
    public   IKosztEgzekucyjny[] AllKosztObjects =>
        (WgUkk.AllKosztObjects ?? Array.Empty<IKosztEgzekucyjny>())
             .Concat(OeUkk.AllKosztObjects ?? Array.Empty<IKosztEgzekucyjny>())
             .Concat(WgUoksie.AllKosztObjects ?? Array.Empty<IKosztEgzekucyjny>())
             .Concat(OeUoksie.AllKosztObjects ?? Array.Empty<IKosztEgzekucyjny>()).ToArray();

    /// <summary>
    /// Builds the array anew and adds a null entry or a null amount as 0. For entries of 10.00, one
    /// with a null amount, and a null entry, Sum_N is 10.00.
    /// </summary>
    public decimal Sum_N => AllKosztObjects?.Sum(x => x?.KwotaN_WithVat ?? 0) ?? 0.00m;
    public decimal Sum_S => AllKosztObjects?.Sum(x => x?.KwotaS_Suma_WithVat ?? 0) ?? 0.00m;
    public decimal Sum_Pz => AllKosztObjects?.Sum(x => x?.KwotaPZ_WithVat ?? 0) ?? 0.00m;

    #endregion

    #region Interfaces / Explicit membership

    // IKosztyObciazajaceDluznikaDetails
    IWgUkkGroup      IKosztyObciazajaceDluznikaDetails.WgUkk      => WgUkk;
    IOeUkkGroup      IKosztyObciazajaceDluznikaDetails.OeUkk      => OeUkk;
    IWgUoksieGroup   IKosztyObciazajaceDluznikaDetails.WgUoksie   => WgUoksie;
    IOeUoksieGroup   IKosztyObciazajaceDluznikaDetails.OeUoksie   => OeUoksie;

    IReadOnlyCollection<IKosztEgzekucyjny> IKosztyObciazajaceDluznikaDetails.AllKosztObjects => AllKosztObjects;

    #endregion
}
