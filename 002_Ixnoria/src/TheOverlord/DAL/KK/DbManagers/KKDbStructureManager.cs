/*
 * Reports the KK database schema version from the first Wersja row's WersjaBazy, or null when the
 * table is empty or that value is null.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.DbManagers;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    internal class KKDbStructureManager : DbStructureManager
    {
        public override int? GetDatabaseVersion()
        {
            using var context = ContextFactory.CreateContext<KKContext>();
            return context.Wersja.FirstOrDefault()?.WersjaBazy;
        }
    }
}
