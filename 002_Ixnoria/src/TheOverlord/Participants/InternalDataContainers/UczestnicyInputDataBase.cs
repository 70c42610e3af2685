/*
 * Base input for participant builders: a working date, flags showing which input groups were
 * supplied, and a local-database switch.
 */
using System;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.InternalDataContainers;

internal abstract class UczestnicyInputDataBase
{
    /// <summary>
    /// Defaults to the time of construction; KKUczestnicyBuilder.Build always overwrites it.
    /// </summary>
    public DateTime DataPracy { get; set; } = DateTime.Now;
    /// <summary>
    /// Every flag starts false and is set by its builder's Add method.
    /// </summary>
    internal bool DluznicyAdded { get; set; } = false;
    internal bool WierzycieleAdded { get; set; } = false;
    internal bool TrzeciodluznicyAdded { get; set; } = false;
    internal bool PelnomocnicyAdded { get; set; } = false;
    internal bool KomornikAdded { get; set; } = false;
    internal bool Organ_DO_KtoregoPrzekazanaSprawaAdded { get; set; } = false;
    internal bool Organ_OD_KtoregoPrzekazanaSprawaAdded { get; set; } = false;
    internal bool IsLocalDbActive { get; set; } = false;
}
