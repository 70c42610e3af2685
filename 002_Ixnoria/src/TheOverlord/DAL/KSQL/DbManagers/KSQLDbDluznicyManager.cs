/*
 * Reads debtor data from the KSQL database: PESEL numbers, basic name and tax identifiers, case
 * IDs for supplied identifications, and one debtor's two name fields. Each synchronous method
 * opens its own context from ContextFactory in a using declaration, joins Uczestnik to Dluznik on
 * the participant ID, materialises rows with ToArray, and finishes filtering or shaping in memory.
 * The Async variants run the matching synchronous method on the thread pool via Task.Run, so calls
 * share no state beyond what each creates.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.CommonQueries;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers
{
    internal class KSQLDbDluznicyManager : IDbDluznicyManager
    {
        public string[] GetAllPeseleDluznikow()
        {
            using KSQLContext context = ContextFactory.CreateContext<KSQLContext>();

            // A participant linked to several Dluznik rows yields its PESEL once per row. After
            // materialising, blank or whitespace values are dropped and duplicates removed, so
            // {"A","A"," ",null} becomes {"A"}.
            string[] result = (
                                from uczestnik in context.Uczestnik
                                join dluznik in context.Dluznik on uczestnik.ID equals dluznik.IdUczestnika
                                select uczestnik.Pesel
                                ).ToArray(
                                    ).Where(
                                        x => !string.IsNullOrWhiteSpace(x)
                                        ).Distinct().ToArray();

            return result;
        }

        public DluznikBasicData[] GetAllDluznicyBasicData()
        {
            using KSQLContext context = ContextFactory.CreateContext<KSQLContext>();

            // The participant ID is projected only so DistinctByID can collapse repeated join rows
            // per participant. It is not copied into DluznikBasicData, where Nazwa1 becomes Imie
            // and Nazwa2 becomes Nazwisko.
            DluznikBasicData[] result = (from uczestnik in context.Uczestnik
                       join dluznik in context.Dluznik on uczestnik.ID equals dluznik.IdUczestnika
                       select new
                       {
                           ID = uczestnik.ID,
                           Pesel = uczestnik.Pesel,
                           Nip = uczestnik.Nip,
                           Nazwa1 = uczestnik.Nazwa1,
                           Nazwa2 = uczestnik.Nazwa2,    
                       }
                       ).ToArray(
                           ).DistinctByID(
                               x => x.ID
                               ).Select(x => new DluznikBasicData()
                               {
                                   Pesel = x.Pesel,
                                   Nip = x.Nip,
                                   Imie = x.Nazwa1,
                                   Nazwisko = x.Nazwa2,
                               }
                               ).ToArray();
            return result;
        }

        public async Task<string[]> GetAllPeseleDluznikowAsync()
        {
            // Awaiting the task returns the array or rethrows any exception from the query.
            var worker = Task.Run(this.GetAllPeseleDluznikow);
            return await worker;
        }

        public PersonalIdentification[] GetIdSprawDluznikow(
            IEnumerable<PersonalIdentification> pairs)
        {
            using KSQLContext context = ContextFactory.CreateContext<KSQLContext>();

            // GetIdSpraw receives the pairs and two delegates. The first lists every participant's
            // PESEL, NIP, REGON and ID. The second lists participant-to-case pairs reached through
            // Dluznik and Sprawa. Both delegates read from this method's context.
            pairs = new IdSprawGetter().GetIdSpraw(
                pairs, 
                () =>
                context.Uczestnik.Select(
                    x => new
                        {
                            Pesel = x.Pesel,
                            Nip = x.Nip,
                            Regon = x.Regon,
                            Ident = x.ID,
                        }).ToArray().Select(
                                x => new IdSprawGetter.PeselNipRegonIdDDoLubUcz
                                { 
                                    Nip = x.Nip,
                                    IdDdoUcz = x.Ident,
                                    Pesel = x.Pesel,
                                    Regon = x.Regon,
                                }).ToArray(),
                () =>
                    (
                        from uczestnik in context.Uczestnik
                        join dluznik in context.Dluznik on uczestnik.ID equals dluznik.IdUczestnika
                        select new
                        { 
                            // Both rows are carried into the second join, which matches the
                            // debtor's IdSprawy to Sprawa.ID. Debtor rows with no matching Sprawa
                            // are dropped by the inner join.
                            u = uczestnik,
                            d = dluznik,
                        }
                        into l
                        join sprawa in context.Sprawa on l.d.IdSprawy equals sprawa.ID
                        select new
                        {
                            IdUcz = l.u.ID,
                            IdSprawy = sprawa.ID,
                        }
                      ).ToArray().Select(
                            x => new IdSprawGetter.SprawaIDDdoLubUczIdPair
                            {
                                IdDdoUcz = x.IdUcz,
                                IdSprawy = x.IdSprawy,    
                            }).ToArray());

            // Materialising here, before the using declaration disposes the context, means any
            // deferred work in the returned sequence that invokes the delegates still runs against
            // an open context.
            PersonalIdentification[] result = pairs.ToArray();

            return result;
        }

        public async Task<PersonalIdentification[]> GetIdSprawDluznikowAsync(
            IEnumerable<PersonalIdentification> pairs)
        {
            // The lambda captures pairs and enumerates it on a pool thread, so the caller should
            // not change that collection until the task finishes.
            var worker = Task.Run(() => this.GetIdSprawDluznikow(pairs));
            return await worker;
        }

        public (string Imie, string Nazwisko) GetNazwyDluznika(int id)
        {
            using KSQLContext context = ContextFactory.CreateContext<KSQLContext>();

            // First throws InvalidOperationException when no debtor has this ID or its participant
            // row is absent, since the join is inner. If several rows match, only the first is
            // used.
            var dluznik = (from d in context.Dluznik
                           join uczestnik in context.Uczestnik on d.IdUczestnika equals uczestnik.ID
                           where d.ID == id
                           select new { uczestnik.Nazwa1, uczestnik.Nazwa2 }).First();

            return (dluznik.Nazwa1, dluznik.Nazwa2);
        }

        public async Task<(string Imie, string Nazwisko)> GetNazwyDluznikaAsync(int id)
        {
            return await Task.Run(() => GetNazwyDluznika(id));
        }
    }
}
