/*
 * Extends the simple debtor and person views with flags, court names, and read-only lists of
 * Nieruchomosci, Ruchomosci, Trzeciodluznicy and Zwolnienia.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface IDluznikInfo : ISimpleDluznikInfo, ISimpleOsobaInfo
{
    /// <summary>
    /// These nullable flags and the court names come in pairs, _AccordingToDatabase and
    /// _AccordingToDBDLL, so the two readings can differ; null means no answer.
    /// </summary>
    public bool? IsFromRewir_AccordingToDatabase { get; }
    public bool? IsFromRewir_AccordingToDBDLL { get; }
    public bool? IsZwolnionyZKosztowSadowychKomorniczych { get; }
    public string NazwaSadu_AccordingToDatabase { get; }
    public string NazwaSadu_AccordingToDBDLL { get; }
    public IReadOnlyList<INieruchomosc> Nieruchomosci { get; }
    public IReadOnlyList<IRuchomosc> Ruchomosci { get; }
    public IReadOnlyList<ITrzeciodluznik> Trzeciodluznicy { get; }
    public IReadOnlyList<IZwolnienie> Zwolnienia { get; }
}
