/*
 * Reads the highest book year, and the highest book number within a given year, from the
 * KsiegaPieniezna table. Each call opens its own KKContext and disposes it on return. Each async
 * method runs its synchronous counterpart on the thread pool through Task.Run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.TheOverlord.DAL.Common.DbManagers;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    internal class KKDbKsiegaPienieznaManager : IDbKsiegaPienieznaManager
    {
        public int GetMaxNumerKsiegi(int rokKsiegi)
        {
            using var context = ContextFactory.CreateContext<KKContext>();
            // NumerKsiegi nulls count as 0 in the maximum. If the year has no rows, the result is 0.
            return context.KsiegaPieniezna.Where(e => e.RokKsiegi == rokKsiegi).Max(e => (int?)e.NumerKsiegi.GetValueOrDefault()) ?? 0;
        }
        public Task<int> GetMaxNumerKsiegiAsync(int rokKsiegi) => Task.Run(() => GetMaxNumerKsiegi(rokKsiegi));

        public int GetMaxRokKsiegi()
        {
            using var context = ContextFactory.CreateContext<KKContext>();
            // Null years count as 0. On an empty table, Max over a non-nullable int throws
            // InvalidOperationException rather than returning 0.
            return context.KsiegaPieniezna.Max(e => e.RokKsiegi.GetValueOrDefault());
        }
        public Task<int> GetMaxRokKsiegiAsync() => Task.Run(() => GetMaxRokKsiegi());

    }
}
