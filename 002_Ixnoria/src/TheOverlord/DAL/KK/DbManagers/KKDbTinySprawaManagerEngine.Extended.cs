using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    internal partial class KKDbTinySprawaManagerEngine
    {
        /// <summary>
        /// The cases matching the filter (all when null) with the clause codes of their titles.
        /// </summary>
        public TinySprawaExtended[] GetTinySprawaExtended(Expression<Func<Sprawy, bool>>? filter)
        {
            var sprawy = GetTinySprawa(filter);
            var ids = sprawy.Select(x => x.ID).ToArray();

            using KKContext db = ContextFactory.CreateContext<KKContext>(true);
            var tytuly = db.TytulyWykonawcze
                .Where(x => x.IdSprawy != null && ids.Contains(x.IdSprawy.Value))
                .Select(x => new { x.ID, x.IdSprawy, x.KodKlauzuli })
                .ToArray()
                .ToLookup(x => x.IdSprawy!.Value);

            return sprawy.Select(x => new TinySprawaExtended()
            {
                ID = x.ID,
                Sygnatura = x.Sygnatura,
                DataWniosku_aka_DataWplywu = x.DataWniosku_aka_DataWplywu,
                DataZakonczenia = x.DataZakonczenia,
                TinyTytulyWykonawcze = tytuly[x.ID].Select(t => new TinyTytulWykonawczy() { ID = t.ID, KodKlauzuli = t.KodKlauzuli }).ToList(),
            }).ToArray();
        }

        /// <summary>
        /// Ids of the cases charged a cost of one of the codes (articles); limit 0 means no limit.
        /// </summary>
        public int[] GetIdSprawByNaliczoneKoszty(IEnumerable<int> kodyKosztu, int limit)
        {
            var kody = kodyKosztu.ToArray();
            using KKContext db = ContextFactory.CreateContext<KKContext>(true);
            var ids = db.NaliczoneKosztyEgzekucji
                .Where(x => x.IdSprawy != null && x.Artykul != null && kody.Contains(x.Artykul.Value))
                .Select(x => x.IdSprawy!.Value)
                .Distinct();
            return (limit > 0 ? ids.Take(limit) : ids).ToArray();
        }

        /// <summary>
        /// Ids of the cases that paid a cost of one of the codes (articles); limit 0 means no limit.
        /// </summary>
        public int[] GetIdSprawBySplaconeKoszty(IEnumerable<int> kodyKosztu, int limit)
        {
            var kody = kodyKosztu.ToArray();
            using KKContext db = ContextFactory.CreateContext<KKContext>(true);
            var ids = db.PobraneKosztyEgzekucji
                .Where(x => x.IdSprawy != null && x.IdNaliczoneKosztyEgzekucjiNavigation.Artykul != null
                    && kody.Contains(x.IdNaliczoneKosztyEgzekucjiNavigation.Artykul.Value))
                .Select(x => x.IdSprawy!.Value)
                .Distinct();
            return (limit > 0 ? ids.Take(limit) : ids).ToArray();
        }
    }
}
