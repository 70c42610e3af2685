/*
 * Derives KspRecord_SingleKosztEgzekucyjny records, the type IEnforcementChargesFactory.Create
 * accepts, from one KosztInfo-derived item under a given EUstawa.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces
{
    internal interface IKspKosztProcessor<T> where T : KosztInfo, new()
    {
        KspRecord_SingleKosztEgzekucyjny[] GetCommonKspData(T info, EUstawa ustawa);
    }
}
