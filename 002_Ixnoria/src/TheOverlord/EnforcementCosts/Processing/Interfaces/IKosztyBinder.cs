/*
 * Binds a T_Input with the KosztyBasicData type returned by ICommonBindingProcessor into a
 * T_KosztInfo array, and both type parameters need public parameterless constructors.
 */
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces
{
    internal interface IKosztyBinder<T_KosztInfo, T_Input>
        where T_KosztInfo : KosztInfo, new()
        where T_Input : EnforcementCostsInput, new()
    {
        T_KosztInfo[] BindKoszty(T_Input input, KosztyBasicData kosztyBasicData);
    }
}
