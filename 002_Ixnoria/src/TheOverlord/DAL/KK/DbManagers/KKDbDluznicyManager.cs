/*
 * Reads debtor data from the KK database. Each query method opens its own KKContext from
 * ContextFactory and calls ToArray before the context is disposed, so each call returns plain
 * arrays. Case lookup is delegated to IdSprawGetter, which gets GetPeselIdDDoLubUczens and
 * GetSprawaIdDdoLubUczens as its loaders. The Async methods run the synchronous versions on the
 * thread pool through Task.Run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.CommonQueries;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    partial class KKDbDluznicyManager: IDbDluznicyManager
    {
        /// <summary>
        /// Created once per manager and reused by every GetIdSprawDluznikow call.
        /// </summary>
        private readonly IdSprawGetter _idSprawGetter;

        public KKDbDluznicyManager()
        {
            _idSprawGetter = new();
        }

        public PersonalIdentification[] GetIdSprawDluznikow(IEnumerable<PersonalIdentification> pairs)
        {
            pairs = _idSprawGetter.GetIdSpraw(pairs, GetPeselIdDDoLubUczens, GetSprawaIdDdoLubUczens);

            var resultArray = pairs.ToArray();

            return resultArray;
        }

        private static IdSprawGetter.PeselNipRegonIdDDoLubUcz[] GetPeselIdDDoLubUczens()
        {
            IdSprawGetter.PeselNipRegonIdDDoLubUcz[] resultArray = null;

            using (KKContext kkContext = ContextFactory.CreateContext<KKContext>(true))
            {
                var dane = kkContext.DodatkoweDaneOsob.Select(x => new
                {
                    x.Pesel,
                    x.Nip,
                    x.Regon,
                    IdDodatkoweDaneOsob = x.ID
                });

                // Both projections compose into one unfiltered query over the whole
                // DodatkoweDaneOsob table. ToArray must run inside the using block because the
                // context is disposed right after it. The table's ID becomes IdDdoUcz, the key
                // IdSprawGetter uses to find case ids.
                resultArray = dane.Select(x => new IdSprawGetter.PeselNipRegonIdDDoLubUcz
                    {
                        IdDdoUcz = x.IdDodatkoweDaneOsob,
                        Nip = x.Nip,
                        Pesel = x.Pesel,
                        Regon = x.Regon
                    })
                    .ToArray();
            }

            return resultArray;
        }

        public string[] GetAllPeseleDluznikow()
        {
            string[] resultArray;

            using (KKContext kkContext = ContextFactory.CreateContext<KKContext>(true))
            {
                var ddos = kkContext.DodatkoweDaneOsob;
                var osoby = kkContext.Osoby;

                // Links extra personal data to persons, and the next join links persons to
                // debtors, so only people who are debtors yield a PESEL.
                var join = ddos.Join(osoby, ddo => ddo.ID, o => o.IdDodatkoweDaneOsob,
                    (ddo, o) => new {ddo, o});

                var dluznicy = kkContext.Dluznicy;

                // The first ToArray ends the database query, and blank filtering and Distinct then
                // run in memory. For example, ["123", null, " ", "123"] becomes ["123"].
                resultArray = join.Join(dluznicy, x => x.o.ID, y => y.IdOsoba,
                        (x, y) => x.ddo.Pesel).ToArray()
                    .Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToArray();
            }

            return resultArray;
        }

        public DluznikBasicData[] GetAllDluznicyBasicData()
        {
            DluznikBasicData[] resultArray;

            using (KKContext kkContext = ContextFactory.CreateContext<KKContext>(true))
            {
                var ddos = kkContext.DodatkoweDaneOsob;
                var osoby = kkContext.Osoby;

                var join = ddos.Join(osoby, ddo => ddo.ID, o => o.IdDodatkoweDaneOsob,
                    (ddo, o) => new { ddo, o });

                var dluznicy = kkContext.Dluznicy;

                // Uses the same three-table join as GetAllPeseleDluznikow. It is materialized
                // before DistinctByID and the name mapping run in memory.
                resultArray = join.Join(dluznicy, x => x.o.ID, y => y.IdOsoba,
                    (x, y) => new
                    {
                        OsobaId = x.o.ID,
                        x.ddo.Pesel,
                        x.ddo.Nip,
                        x.o.Nazwa1,
                        x.o.Nazwa2,
                        x.o.OsobaFizyczna
                    }).ToArray()
                    .DistinctByID(x=>x.OsobaId)
                    .Select(x => new DluznikBasicData
                    {
                        Imie = x.OsobaFizyczna == true ? x.Nazwa2 : x.Nazwa1,
                        Nazwisko = x.OsobaFizyczna == true ? x.Nazwa1 : x.Nazwa2,
                        Nip = x.Nip,
                        Pesel = x.Pesel
                    })
                    .ToArray();
            }

            return resultArray;
        }

        public async Task<PersonalIdentification[]> GetIdSprawDluznikowAsync(IEnumerable<PersonalIdentification> pairs)
        {
            // Task.Run moves the blocking database work off the caller's thread, and no
            // cancellation token is passed.
            PersonalIdentification[] resutl = await Task.Run(() => GetIdSprawDluznikow(pairs));

            return resutl;
        }

        public async Task<string[]> GetAllPeseleDluznikowAsync()
        {
            string[] resutl = await Task.Run(GetAllPeseleDluznikow);

            return resutl;
        }

        public (string Imie, string Nazwisko) GetNazwyDluznika(int id)
        {
            using (KKContext kkContext = ContextFactory.CreateContext<KKContext>(true))
            {
                // Filters by debtor ID and projects only the linked person's two name columns. The
                // returned tuple puts Nazwa1 in Imie and Nazwa2 in Nazwisko, whatever the value of
                // OsobaFizyczna.
                var dluznik = kkContext.Dluznicy.Include(x => x.OsobyNavigation)
                    .Where(x=>x.ID == id)
                    .Select(x => new
                    {
                        x.OsobyNavigation.Nazwa1,
                        x.OsobyNavigation.Nazwa2,
                    })
                    .FirstOrDefault();

                // FirstOrDefault gives null when no debtor has this id, and then both names are
                // null.
                return (dluznik?.Nazwa1, dluznik?.Nazwa2);
            }
        }

        public async Task<(string Imie, string Nazwisko)> GetNazwyDluznikaAsync(int id)
        {
            // Like the other Async wrappers, this runs the synchronous query on the thread pool
            // and does not take a cancellation token.
            var result =  await Task.Run(() => GetNazwyDluznika(id));

            return result;
        }
    }
}
