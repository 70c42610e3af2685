/*
 * Loads the cost (Koszt) records tied to a set of cases (IdSprawy). It walks from each letter
 * addressee through its letter and activity to the activity's case id. The case ids come from the
 * base class. Three query shapes are handed to the base GetData helper: one case id, an inclusive
 * id range, and an explicit id set.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class KosztManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, Koszt>
    {
        /// <summary>
        /// Passes the context factory, include checker and dispose flag to the base class
        /// unchanged.
        /// </summary>
        public KosztManager(
            Func<KSQLContext> contextFactoryMethod,
            IKSQLIncludeChecker<Koszt> includeChecker,
            bool disposeContext
            ) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Koszt[] Download(KSQLContext context)
        {
            // These case ids drive every query below.
            var idSpraw = this.GetIdSpraw();

            // The first lambda argument is ignored in all three shapes. An addressee is skipped
            // when its letter or the letter's activity is missing.
            var result = GetData(
                idSpraw,
                null,
                (_, id) =>
                    context.AdresatPisma
                        .Include(z => z.IdKosztuNavigation)
                        .Where(
                            z => z.IdPismaNavigation != null &&
                                z.IdPismaNavigation.IdCzynnosciNavigation != null &&
                                z.IdPismaNavigation.IdCzynnosciNavigation.IdSprawy == id)
                        .Select(z => z.IdKosztuNavigation)
                        .ToArray(),
                (_, min, max) =>
                    context.AdresatPisma
                        .Include(z => z.IdKosztuNavigation)
                        .Where(z =>
                            z.IdPismaNavigation != null &&
                                z.IdPismaNavigation.IdCzynnosciNavigation != null &&
                                z.IdPismaNavigation.IdCzynnosciNavigation.IdSprawy >= min &&
                                z.IdPismaNavigation.IdCzynnosciNavigation.IdSprawy <= max)
                        .Select(z => z.IdKosztuNavigation)
                        .ToArray(),
                (_, arr) =>
                    context.AdresatPisma
                        .Include(z => z.IdKosztuNavigation)
                        .Where(z => z.IdPismaNavigation != null &&
                            z.IdPismaNavigation.IdCzynnosciNavigation != null &&
                            arr.Contains(z.IdPismaNavigation.IdCzynnosciNavigation.IdSprawy.Value))
                            .Select(z => z.IdKosztuNavigation)
                        .ToArray()
                );

            // The result holds the addressees' cost navigations, one entry per matching addressee.
            return result;
        }
    }
}
