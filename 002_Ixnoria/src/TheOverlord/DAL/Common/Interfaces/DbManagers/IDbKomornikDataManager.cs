/*
 * Declares retrieval of a single KomornikBasicData object, blocking or Task-based, with no
 * arguments.
 */
using Ixnoria.Common.Shared.DataContainers;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers
{
    public interface IDbKomornikDataManager
    {
        KomornikBasicData GetKomornikBasicData();
        Task<KomornikBasicData> GetKomornikBasicDataAsync();
    }
}
