/*
 * Loads letter recipients for the Pismo rows this repository already holds. It takes the letter
 * IDs from those rows and filters AdresatPisma by IdPisma using the same three query forms as the
 * other managers.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

internal class AdresatPismaManager(
    Func<KSQLContext> contextFactoryMethod,
    IKSQLIncludeChecker<AdresatPisma> includeChecker,
    bool disposeContext) : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, AdresatPisma>(contextFactoryMethod,
    includeChecker, disposeContext)
{
    protected override AdresatPisma[] Download(KSQLContext context)
    {
        // The ids come from loaded Pismo data, not from the case list. GetEmptyArrayIfNull lets a
        // null result become an empty id array before Select runs.
        var ids = GetSingleTableData<Pismo>().GetEmptyArrayIfNull().Select(x => x.ID).ToArray();
        // This uses the same single, range and list forms keyed on IdPisma. The list form compares
        // a null IdPisma as 0.
        var res = GetData(ids, context.AdresatPisma,
            (set, id) => set.Where(p => p.IdPisma == id).ToArray(),
            (set, min, max) => set.Where(p => p.IdPisma >= min && p.IdPisma <= max).ToArray(),
            (set, arr) => set.Where(p => arr.Contains(p.IdPisma ?? 0)).ToArray());

        return res;
    }
    /// <summary>
    /// Declares the Pismo entity as a dependency so the letters exist before Download reads them.
    /// </summary>
    protected override Type[] GetDependencies() => [typeof(Pismo)];
}
