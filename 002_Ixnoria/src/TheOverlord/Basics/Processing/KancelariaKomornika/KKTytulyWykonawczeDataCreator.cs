/*
 * Splits a case's claims into those tied to one of the given titles and loose ones. It then builds
 * the title records and a list of loose claim IDs. Claims are compared by IDRoszczenia alone
 * through the comparer built in the constructor, so claims with the same ID count as duplicates.
 * The injected single-title creator builds each title and receives only the claims that matched
 * some title.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika
{
    internal class KKTytulyWykonawczeDataCreator : IKKTytulyWykonawczeDataCreator
    {
        readonly UniversalEqualityComparer<KKRoszczenie> _roszczeniaComparer;
        readonly IKKTytulWykonawczyCreator _tytulWykonawczyCreator;

        public KKTytulyWykonawczeDataCreator(IKKTytulWykonawczyCreator tytulWykonawczyCreator)
        {
            _tytulWykonawczyCreator = tytulWykonawczyCreator;
            // Equality and hash both use IDRoszczenia alone, which keeps Distinct and Except
            // consistent with each other.
            _roszczeniaComparer =
                new((r1, r2) => r1.IDRoszczenia == r2.IDRoszczenia, x => x.IDRoszczenia.GetHashCode());
        }

        public TytulyWykonawczeData CreateTytulyWykonawczeData(IEnumerable<KKTytul> tytuly, IEnumerable<KKRoszczenie> roszczenia)
        {
            if (tytuly == null) return null;

            // Without claims both arrays stay null. GetRoszczenia then returns an empty list, and
            // each title gets a null Roszczenia list.
            var roszczeniaWithTytul = default(KKRoszczenie[])!;
            var roszczeniaWithoutTytul = default(KKRoszczenie[])!;

            if (roszczenia != null)
            {
                // The join keeps a claim once for each matching title, so Distinct removes the
                // repeats. For example, with titles {1}, claims 5→title 1 and 6→title 9 give [5]
                // with a title and [6] without one.
                roszczeniaWithTytul = roszczenia.Join(tytuly, r => r.IdTytuluWykonawczego, t => t.IdTytulu,
                    (r, t) => r).
                    Distinct(_roszczeniaComparer).ToArray();
                // Except also yields each ID at most once, even if that ID repeats among the input
                // claims.
                roszczeniaWithoutTytul = roszczenia.Except(roszczeniaWithTytul, _roszczeniaComparer).ToArray();
            }

            var r = new TytulyWykonawczeData()
            {
                LooseRoszczenia = GetRoszczenia(roszczeniaWithoutTytul),
                Tytuly = GetTytuly(tytuly, roszczeniaWithTytul)
            };

            return r;
        }

        private List<TytulWykonawczy> GetTytuly(IEnumerable<KKTytul> tytuly, IEnumerable<KKRoszczenie> roszczeniaWithTytul)
        {
            if (tytuly == null) return null;

            // Titles for which the creator returns null are dropped from the list.
            var tytulyResults = tytuly.Select(t => _tytulWykonawczyCreator.CreateTytul(t,
                roszczeniaWithTytul)).Where(x => x != null).ToList();

            return tytulyResults;
        }

        private List<int> GetRoszczenia(IEnumerable<KKRoszczenie> roszczenia)
        {
            // A null input gives an empty list, so LooseRoszczenia is never null.
            if (roszczenia == null) return new();

            var r = roszczenia.Where(x => x != null).Select(x => x.IDRoszczenia).ToList();

            return r;
        }
    }
}
