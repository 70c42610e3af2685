using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.DbManagers;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsKp;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers
{
    internal class KSQLDbStructureManager : DbStructureManager
    {
        public override int? GetDatabaseVersion()
        {
            // The context is disposed once the version is read.
            using (var context = ContextFactory.CreateContext<KSQLContextKp>(true))
            {
                // Null when the table has no rows; otherwise the row with the highest
                // version number is used.
                return context.Wersja.OrderByDescending(w => w.Numer).FirstOrDefault()?.Numer;
            }
        }
    }
}
