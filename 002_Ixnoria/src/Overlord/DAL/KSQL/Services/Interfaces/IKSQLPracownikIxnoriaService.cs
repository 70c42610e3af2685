/*
 * Returns the Pracownik for Ixnoria from the given context, adding it first when it is absent.
 */
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.Core.Connection.Services;

using System.Threading.Tasks;

namespace Ixnoria.Overlord.DAL.KSQL.Services.Interfaces
{
    public interface IKSQLPracownikIxnoriaService
    {
        Task<Pracownik> GetOrAddPracownikIxnoriaAsync(IDbOperationContext context);
    }
}
