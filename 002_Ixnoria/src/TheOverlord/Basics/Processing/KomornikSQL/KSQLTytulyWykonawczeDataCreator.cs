/*
 * Builds TytulyWykonawczeData from title rows and claim rows, splitting the claims into those tied
 * to one of the given titles and loose ones. Tied claims are found by joining IdTytuluWykonawczego
 * to Ident and are then deduplicated by IdRoszczenia, and loose claims are the remainder. The
 * whole tied set goes to KSQLTytulWykonawczyCreator for every title, and that creator picks out
 * each title's own claims.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.Utils;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL
{
    internal class KSQLTytulyWykonawczeDataCreator : IKSQLTytulyWykonawczeDataCreator
    {
        private readonly UniversalEqualityComparer<KSQLRoszczenie> _roszczeniaComparer;
        private readonly IKSQLTytulWykonawczyCreator _tytulWykonawczyCreator;

        public KSQLTytulyWykonawczeDataCreator(IKSQLTytulWykonawczyCreator tytulWykonawczyCreator)
        {
            _tytulWykonawczyCreator = tytulWykonawczyCreator;
            // The comparer is built from IdRoszczenia alone, and it drives both the Distinct and
            // the Except below.
            _roszczeniaComparer = new UniversalEqualityComparer<KSQLRoszczenie>((r1, r2) => r1.IdRoszczenia == r2.IdRoszczenia, x => x.IdRoszczenia.GetHashCode());
        }

        /// <summary>
        /// Null titles give null, and null claims leave LooseRoszczenia null.
        /// </summary>
        public TytulyWykonawczeData? CreateTytulyWykonawczeData(IEnumerable<KSQLTytul>? tytuly, IEnumerable<KSQLRoszczenie>? roszczenia)
        {
            if (tytuly is null)
                return null;

            KSQLRoszczenie[]? roszczeniaWithTytul = null;
            KSQLRoszczenie[]? looseRoszczenia = null;
            if(roszczenia is not null)
            {
                roszczeniaWithTytul = roszczenia
                    .Join(tytuly, r => r.IdTytuluWykonawczego, t => t.Ident, (r, t) => r)
                    .Distinct(_roszczeniaComparer)
                    .ToArray();

                // Except also collapses duplicates by IdRoszczenia. For example, claims 1, 2, 2, 3
                // where only 1 joins a title give tied [1] and loose [2, 3].
                looseRoszczenia = roszczenia.Except(roszczeniaWithTytul, _roszczeniaComparer).ToArray();
            }

            var result = new TytulyWykonawczeData()
            {
                LooseRoszczenia = GetRoszczenia(looseRoszczenia),
                Tytuly = GetTytuly(tytuly, roszczeniaWithTytul)
            };

            return result;
        }

        private List<TytulWykonawczy>? GetTytuly(IEnumerable<KSQLTytul> tytuly, IEnumerable<KSQLRoszczenie>? roszczeniaWithTytul)
        {
            if (tytuly is null)
                return null;

            // A null claim list reaches every title as null, so each Roszczenia stays null; any
            // title for which the creator returns null is dropped.
            var result = tytuly.Select(t => _tytulWykonawczyCreator.CreateTytul(t, roszczeniaWithTytul)).Where(x => x is not null).ToList();

            return result;
        }

        private List<int>? GetRoszczenia(IEnumerable<KSQLRoszczenie>? roszczenia)
        {
            if (roszczenia is null)
                return null;

            var result = roszczenia.Where(x => x is not null).Select(x => x.IdRoszczenia).ToList();

            return result;
        }
    }
}
