/*
 * Reads creditor data from the KK database through KKContext instances made by ContextFactory, and
 * returns them as plain arrays, name pairs or identification records. Each sync method opens its
 * own context, runs a query, materializes the rows and disposes the context before returning. Each
 * Async method runs its sync twin on the thread pool. GetIdSprawWierzycieli gives IdSprawGetter
 * two loader delegates: one reads PESEL, NIP and REGON for every extra-data row, the other links
 * case IDs to the extra-data IDs of their creditors. IdSprawGetter then does the matching.
 */
using Ixnoria.Common.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.Common.CommonQueries;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Microsoft.EntityFrameworkCore;

using static Ixnoria.TheOverlord.DAL.Common.CommonQueries.IdSprawGetter;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    internal class KKDbWierzycieleManager : IDbWierzycieleManager
    {
        #region Fields

        // ============
        // == Fields ==
        // ============

        private readonly IdSprawGetter _idSprawGetter;

        #endregion Fields


        #region Constructors

        // =====================
        // == Constructor(s)  ==
        // =====================

        public KKDbWierzycieleManager()
        {
            // The getter is built once per manager and reused by every GetIdSprawWierzycieli call.
            _idSprawGetter = new IdSprawGetter();
        }

        #endregion Constructors


        #region GetAllWierzyciele

        // ========================
        // == GetAllWierzyciele ==
        // ========================

        /// <summary>
        /// Return all Wierzyciele in KK DB.
        /// </summary>
        public Wierzyciel[] GetAllWierzyciele()
        {
            Wierzyciel[] retVal;

            // ToArray must run inside this using block, because EF queries are deferred and
            // enumerating them after the context is disposed would fail.
            using (KKContext ctx = ContextFactory.CreateContext<KKContext>(true))
            {
                // Both joins are inner joins, so a creditor whose person or extra-data row is
                // missing is left out. A person linked to two creditor rows appears twice, with
                // the same IdUczestnika but different IdWierzyciela.
                retVal = ctx.Wierzyciele
                    .Join(ctx.Osoby, w => w.IdOsoba, o => o.ID, (wierz, osoba) => new { wierz, osoba })
                    .Join(ctx.DodatkoweDaneOsob, x => x.osoba.IdDodatkoweDaneOsob, ddo => ddo.ID, (x, ddo) => new Wierzyciel
                    {
                        IdUczestnika = x.osoba.ID,
                        IdWierzyciela = x.wierz.ID,
                        PESEL = ddo.Pesel,
                        NIP = ddo.Nip,
                        Regon = ddo.Regon,
                        Nazwa1 = x.osoba.Nazwa1,
                        Nazwa2 = x.osoba.Nazwa2,
                    })
                    .ToArray();
            }

            return retVal;
        }

        /// <summary>
        /// Return all Wierzyciele in KK DB.
        /// </summary>
        public async Task<Wierzyciel[]> GetAllWierzycieleAsync()
        {
            // Task.Run moves the blocking query onto a thread-pool thread. The database call
            // itself stays synchronous.
            return await Task.Run(GetAllWierzyciele);
        }

        #endregion GetAllWierzyciele


        #region GetIdSprawWierzycieli

        // ============================
        // == GetIdSprawWierzycieli ==
        // ============================

        /// <summary>
        /// Getting ID Sprawy for given Wierzyciel ID.
        /// </summary>
        public PersonalIdentification[] GetIdSprawWierzycieli(IEnumerable<PersonalIdentification> pairs)
        {
            // The incoming sequence is replaced by whatever GetIdSpraw returns. The two lambdas
            // below only supply the database rows it works from.
            pairs = _idSprawGetter.GetIdSpraw(
                pairs,
                () => 
                {
                    PeselNipRegonIdDDoLubUcz[] retVal = null;

                    using (KKContext ctx = ContextFactory.CreateContext<KKContext>(true))
                    {
                        // Only the four listed columns are selected in SQL. AsEnumerable makes the
                        // mapping below run in memory over every extra-data row, not only those of
                        // creditors.
                        var daneOsob = ctx.DodatkoweDaneOsob
                            .Select(x => new { x.Pesel, x.Nip, x.Regon, IdDodatkoweDaneOsob = x.ID })
                            .AsEnumerable();

                        retVal = daneOsob.Select(x => new PeselNipRegonIdDDoLubUcz
                        {
                            IdDdoUcz = x.IdDodatkoweDaneOsob,
                            Nip = x.Nip,
                            Pesel = x.Pesel,
                            Regon = x.Regon
                        }).ToArray();
                    }

                    return retVal;
                },
                () => 
                {
                    // retVal starts as null and is only set if the query below completes.
                    SprawaIDDdoLubUczIdPair[] retVal = null;

                    using (KKContext ctx = ContextFactory.CreateContext<KKContext>(true))
                    {
                        // The path is case, creditor, person, extra data, so a case is listed
                        // once for every creditor it has.
                        var sprawy = (
                            from s in ctx.Sprawy

                            join wier in ctx.Wierzyciele
                                on s.ID equals wier.IdSprawy

                            join osoba in ctx.Osoby
                                on wier.IdOsoba equals osoba.ID

                            join ddo in ctx.DodatkoweDaneOsob
                                on osoba.IdDodatkoweDaneOsob equals ddo.ID

                            orderby s.ID descending

                            select new { IdSprawy = s.ID, IdDodatkoweDaneOsob = ddo.ID })
                            .AsEnumerable();

                        // The mapping runs in memory and keeps the descending case order. For
                        // example, case 9 with one creditor and case 7 with two creditors give
                        // three pairs in the order 9, 7, 7.
                        retVal = sprawy.Select(x => new SprawaIDDdoLubUczIdPair
                        {
                            IdDdoUcz = x.IdDodatkoweDaneOsob,
                            IdSprawy = x.IdSprawy,
                        }).ToArray();
                    }

                    return retVal;
                });
            // Copies the returned sequence into an array, so any deferred work in it runs here
            // rather than in the caller.
            var result = pairs.ToArray();

            return result;
        }

        /// <summary>
        /// Getting ID Sprawy for given Wierzyciel ID.
        /// </summary>
        public async Task<PersonalIdentification[]> GetIdSprawWierzycieliAsync(IEnumerable<PersonalIdentification> pairs)
        {
            // The caller's pairs sequence is enumerated on the worker thread, so it must not be
            // changed until the task completes.
            return await Task.Run(() => GetIdSprawWierzycieli(pairs));
        }

        #endregion GetIdSprawWierzycieli


        #region GetAllPeseleWierzycieli

        // ================================
        // == GetAllPeseleWierzycieli ==
        // ================================

        /// <summary>
        /// Return all creditors PESELs in KK DB.
        /// </summary>
        public string[] GetAllPeseleWierzycieli()
        {
            string[] retVal;

            using (KKContext ctx = ContextFactory.CreateContext<KKContext>(true))
            {
                // The first ToArray pulls the PESEL of every creditor row into memory, nulls and
                // blanks included. Filtering and Distinct then run client-side. Two creditor rows
                // for one person, or two persons sharing a PESEL, give a single entry. Distinct
                // uses the default ordinal, case-sensitive string comparison.
                retVal = ctx
                    .DodatkoweDaneOsob
                    .Join(ctx.Osoby, ddo => ddo.ID, o => o.IdDodatkoweDaneOsob, (ddo, osoba) => new { ddo, osoba })
                    .Join(ctx.Wierzyciele, x => x.osoba.ID, c => c.IdOsoba, (x, wierz) => x.ddo.Pesel)
                    .ToArray()
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .Distinct()
                    .ToArray();
            }

            return retVal;
        }

        /// <summary>
        /// Return all creditors PESELs in KK DB.
        /// </summary>
        public async Task<string[]> GetAllPeseleWierzycieliAsync()
        {
            return await Task.Run(GetAllPeseleWierzycieli);
        }

        #endregion GetAllPeseleWierzycieli


        #region GetNazwyWierzyciela

        // ========================
        // == GetNazwyWierzyciela ==
        // ========================

        /// <summary>
        /// Return Wierzyciel name for given ID.
        /// </summary>
        public (string Name, string Surname) GetNazwyWierzyciela(int id)
        {
            // The returned tuple is built from the anonymous result before the context is
            // disposed, so no query runs after disposal.
            using (KKContext ctx = ContextFactory.CreateContext<KKContext>(true))
            {
                // The name lines are read through the Wierzyciele set joined with Osoby, so the
                // id is matched against Wierzyciele.ID.
                var name = ctx
                    .Wierzyciele
                    .Join(ctx.Osoby, w => w.IdOsoba, o => o.ID, (wierz, osoba) => new { wierz, osoba })
                    .Where(x => x.wierz.ID == id)
                    .Select(x => new { Nazwa1 = x.osoba.Nazwa1, Nazwa2 = x.osoba.Nazwa2 })
                    .FirstOrDefault();

                // FirstOrDefault yields null when no row has this ID, so empty names are returned.
                return (name?.Nazwa1, name?.Nazwa2);
            }
        }

        /// <summary>
        /// Return Wierzyciel name for given ID.
        /// </summary>
        public async Task<(string Name, string Surname)> GetNazwyWierzycielaAsync(int id)
        {
            // Only the int id is captured, so the lambda carries no shared state into the
            // thread-pool call.
            return await Task.Run(() => GetNazwyWierzyciela(id));
        }

        #endregion GetNazwyWierzyciela
    }
}
