/*
 * Loads PismoTresc rows for the cases supplied by the base class, reaching each row's case through
 * its letter and that letter's Czynnosc.
 */
using System;

using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    /// <summary>
    /// Loads the texts of the letters of the loaded cases; dependencies come from the case-dependent
    /// base class.
    /// </summary>
    internal class PismoTrescManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, PismoTresc>
    {
        public PismoTrescManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<PismoTresc> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override PismoTresc[] Download(KSQLContext context)
        {
            // The case IDs returned here are the keys that every query form below compares
            // against.
            var ids = GetIdSpraw();
            // Each form follows IdPsmNavigation, then IdCzynnosciNavigation, to IdSprawy; in the
            // list form a null IdSprawy becomes 0, so such a row is kept only if 0 is among the
            // case IDs.
            return GetData(ids, context.PismoTresc,
                (set, id) => set.Where(x => x.IdPsmNavigation.IdCzynnosciNavigation.IdSprawy == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdPsmNavigation.IdCzynnosciNavigation.IdSprawy >= min && x.IdPsmNavigation.IdCzynnosciNavigation.IdSprawy <= max).ToArray(),
                (set, arr) => set.Where(x => arr.Contains(x.IdPsmNavigation.IdCzynnosciNavigation.IdSprawy ?? 0)).ToArray());
        }
    }
}
