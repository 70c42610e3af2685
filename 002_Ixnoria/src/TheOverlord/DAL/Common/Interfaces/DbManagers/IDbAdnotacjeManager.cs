/*
 * Declares one int-returning query, GetMaxNumerPaczkiAdnotacji, in synchronous and Task-based
 * forms.
 */
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers
{
    public interface IDbAdnotacjeManager
    {
        int GetMaxNumerPaczkiAdnotacji();

        Task<int> GetMaxNumerPaczkiAdnotacjiAsync();

    }
}
