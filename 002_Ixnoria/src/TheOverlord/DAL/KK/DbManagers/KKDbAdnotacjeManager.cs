/*
 * Reads the highest annotation batch number from a short-lived KK context, and has an async
 * variant that wraps the same synchronous query.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    internal class KKDbAdnotacjeManager : IDbAdnotacjeManager
    {
        /// <summary>
        /// Highest annotation batch number. Returns zero when the table is empty.
        /// </summary>
        public int GetMaxNumerPaczkiAdnotacji()
        {
            int result = 0;

            using (KKContext context = ContextFactory.CreateContext<KKContext>(true))
            {
                // The int? cast makes Max return null when there are no rows instead of throwing,
                // and ?? turns that null into 0.
                result = context.Adnotacje.Max(x => (int?)x.Paczka) ?? 0;
            }

            return result;
        }

        public async Task<int> GetMaxNumerPaczkiAdnotacjiAsync()
        {
            // Task.Run only moves the blocking query onto a pool thread; the database call itself
            // stays synchronous.
            return await Task.Run(
                () => GetMaxNumerPaczkiAdnotacji()
            );
        }
    }
}
