/*
 * Reads the highest book number within a given year and the highest year from the Ksp records,
 * each query in a short-lived context, with async variants that run the synchronous queries on the
 * thread pool.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers
{
    internal class KSQLDbKsiegaPienieznaManager : IDbKsiegaPienieznaManager
    {
        public int GetMaxNumerKsiegi(int rokKsiegi)
        {
            // Each call opens its own context and disposes it on return, so no state is shared
            // between calls.
            using (KSQLContext context = ContextFactory.CreateContext<KSQLContext>(true))
            {
                // If no book exists for the year, Max over a nullable int yields null,
                // which is returned as zero.
                var lp = context.Ksp.Where(ks => ks.Rok == rokKsiegi).Max(ks => (int?)ks.Lp) ?? 0;
                return lp;
            }
        }

        public async Task<int> GetMaxNumerKsiegiAsync(int rokKsiegi)
        {
            // Task.Run moves the blocking query to a pool thread; the database call itself stays
            // synchronous.
            return await Task.Run(() => GetMaxNumerKsiegi(rokKsiegi));
        }

        public int GetMaxRokKsiegi()
        {
            using (KSQLContext context = ContextFactory.CreateContext<KSQLContext>(true))
            {
                var rok = context.Ksp.Max(ks => ks.Rok);
                return rok;
            }
        }

        public async Task<int> GetMaxRokKsiegiAsync()
        {
            return await Task.Run(() => GetMaxRokKsiegi());
        }
    }
}
