/*
 * Runs one T_Input to a KosztyEgzekucyjneAllData result, and the new() constraint requires every
 * T_Input to have a public parameterless constructor.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces
{
    internal interface IEnforcementCostsEngine<T_Input> where T_Input : EnforcementCostsInput, new()
    {
        KosztyEgzekucyjneAllData Process(T_Input input);
    }
}
