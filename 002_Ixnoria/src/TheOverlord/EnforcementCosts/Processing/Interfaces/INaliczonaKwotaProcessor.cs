/*
 * Maps one KosztInfo-derived item to a NaliczonyKoszt, and T must have a public parameterless
 * constructor.
 */
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces
{
    internal interface INaliczonaKwotaProcessor<T> where T : KosztInfo, new()
    {
        NaliczonyKoszt GetNaliczonyKoszt(T info);
    }
}
