/*
 * Declares int queries, each also in Task form: GetMaxNumerKsiegi takes a rokKsiegi, and
 * GetMaxRokKsiegi takes none.
 */
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers
{
    public interface IDbKsiegaPienieznaManager
    {
        int GetMaxNumerKsiegi(int rokKsiegi);

        int GetMaxRokKsiegi();

        Task<int> GetMaxNumerKsiegiAsync(int rokKsiegi);

        Task<int> GetMaxRokKsiegiAsync();
    }
}
