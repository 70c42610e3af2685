/*
 * Holds a settable list of IKosztEgzekucyjny items for one KosztType and recomputes three
 * VAT-inclusive totals from it on every read.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.PostProcessing;

namespace Ixnoria.Common.Shared.DataContainers.OverlordPostProcessing;

public sealed class SingleKosztObciazajacyDluznika : ISingleKosztObciazajacyDluznika {
    public List<IKosztEgzekucyjny> KosztObjects { get; set; }
    public EDBValue KosztType { get; set; }

    /// <summary>
    /// A null list yields 0.00, while null items are skipped by Sum, so amounts 10, null and 5 give
    /// 15.
    /// </summary>
    public decimal Sum_N => KosztObjects?.Sum(x => x?.KwotaN_WithVat) ?? 0.00m;
    public decimal Sum_S => KosztObjects?.Sum(x => x?.KwotaS_Suma_WithVat) ?? 0.00m;
    public decimal Sum_Pz => KosztObjects?.Sum(x => x?.KwotaPZ_WithVat) ?? 0.00m;

    /// <summary>
    /// Interface callers get a read-only wrapper over the same list, or null when the list is null.
    /// </summary>
    IReadOnlyCollection<IKosztEgzekucyjny> ISingleKosztObciazajacyDluznika.KosztObjects => KosztObjects?.AsReadOnly();
}
