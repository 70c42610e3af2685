/*
 * Returns a decimal amount for one KosztInfo-derived item through GetPkeWithoutKspData.
 */
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces
{
    internal interface IPobraneKosztyPozaKspProcessor<T> where T : KosztInfo, new()
    {
        decimal GetPkeWithoutKspData(T info);
    }
}
