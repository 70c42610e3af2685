/*
 * Reads creditor data from a KSQL context by joining participant rows with creditor rows. It
 * returns the creditors' PESEL numbers, creditor descriptions, or case IDs resolved for supplied
 * identifications. Each query opens its own context through ContextFactory and disposes it before
 * returning. Rows are materialized with ToArray, then filtered, deduplicated or reshaped in
 * memory. The async variants run the matching synchronous method on a thread-pool task, and both
 * name lookups throw NotSupportedException.
 */
using Ixnoria.Common.Shared;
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
    internal class KSQLDbWierzycieleManager : IDbWierzycieleManager
    {
        public string[] GetAllPeseleWierzycieli()
        {
            string[] pesele = null;
            using (var context = ContextFactory.CreateContext<KSQLContext>(true))
            {
                // Participant ID is matched to the creditor's participant ID. A participant with
                // several creditor rows yields its PESEL once per row, so Distinct collapses
                // repeats; for example, rows "", "A", "A" produce just "A". The first ToArray
                // pulls the joined values into memory, so the blank-or-whitespace filter and
                // Distinct run on the client.
                pesele =
                    context.Uczestnik.Join(
                            context.Wierzyciel,
                                u => u.ID,
                                k => k.IdUczestnika,
                                (u, k) => u.Pesel)
                        .ToArray()
                        .Where(x => !string.IsNullOrWhiteSpace(x))
                        .Distinct()
                        .ToArray();
            }
            return pesele;
        }
        public Wierzyciel[] GetAllWierzyciele()
        {
            Wierzyciel[] wieriel = null;
            using (var context = ContextFactory.CreateContext<KSQLContext>(true))
            {
                // Each creditor row is paired with its participant and projected to a Wierzyciel
                // carrying both IDs plus the participant's identifiers and three name fields.
                // DistinctByID then reduces the materialized array by IdWierzyciela, so a creditor
                // ID appears at most once in the result.
                wieriel =
                    context.Wierzyciel.Join(
                        context.Uczestnik,
                        k => k.IdUczestnika,
                        u => u.ID,
                        (k, u) => new Wierzyciel
                        {
                            IdWierzyciela = k.ID,
                            IdUczestnika = u.ID,

                            PESEL = u.Pesel,
                            NIP = u.Nip,
                            Regon = u.Regon,

                            Nazwa1 = u.Nazwa1,
                            Nazwa2 = u.Nazwa2,
                            Nazwa3 = u.Nazwa3,
                        })
                    .ToArray()
                    .DistinctByID(x => x.IdWierzyciela)
                    .ToArray();
            }

            return wieriel;
        }

        public async Task<Wierzyciel[]> GetAllWierzycieleAsync()
        {
            // Wraps the blocking query in Task.Run so the caller's thread is not held while the
            // context is queried.
            return await Task.Run(() => GetAllWierzyciele());
        }

        public async Task<string[]> GetAllPeseleWierzycieliAsync()
        {
            return await Task.Run(() => GetAllPeseleWierzycieli());
        }

        public PersonalIdentification[] GetIdSprawWierzycieli(IEnumerable<PersonalIdentification> pairs)
        {
            // IdSprawGetter combines the incoming identifications with two loader delegates. The
            // first supplies every participant's PESEL, NIP and REGON with its ID. The second
            // supplies participant-to-case pairs for creditors only. Its output replaces pairs and
            // is returned as an array.
            pairs =
                new IdSprawGetter().GetIdSpraw(
                    pairs,
                    () =>
                    {
                        IdSprawGetter.PeselNipRegonIdDDoLubUcz[] result = null;

                        using (var context = ContextFactory.CreateContext<KSQLContext>(true))
                        {
                            // The anonymous projection restricts the query to four columns. The
                            // nested IdSprawGetter type is built only after ToArray, in memory.
                            result =
                                context
                                .Uczestnik
                                .Select(x => new { x.Pesel, x.Nip, x.Regon, x.ID })
                                .ToArray()
                                .Select(x => new IdSprawGetter.PeselNipRegonIdDDoLubUcz
                                {
                                    Pesel = x.Pesel,
                                    Nip = x.Nip,
                                    Regon = x.Regon,
                                    IdDdoUcz = x.ID
                                })
                            .ToArray();
                        }

                        return result;
                    },
                    () =>
                    {
                        IdSprawGetter.SprawaIDDdoLubUczIdPair[] result = null;
                        using (var context = ContextFactory.CreateContext<KSQLContext>(true))
                        {
                            // Two joins chain participant to creditor by participant ID, then
                            // creditor to case by IdSprawy. A participant who is a creditor in
                            // several cases therefore yields one pair per case.
                            result =
                                context
                                .Uczestnik
                                .Join(
                                    context.Wierzyciel,
                                    u => u.ID,
                                    k => k.IdUczestnika,
                                    (u, k) => new { u, k })
                                .Join(
                                    context.Sprawa,
                                    x => x.k.IdSprawy,
                                    s => s.ID,
                                    (x, s) => new { ucz = x.u.ID, spr = s.ID })
                                .ToArray()
                                .Select(x => new IdSprawGetter.SprawaIDDdoLubUczIdPair
                                {
                                    IdDdoUcz = x.ucz,
                                    IdSprawy = x.spr
                                })
                            .ToArray();
                        }
                        return result;
                    });
            return pairs.ToArray();
        }

        public async Task<PersonalIdentification[]> GetIdSprawWierzycieliAsync(IEnumerable<PersonalIdentification> pairs)
        {
            // The supplied sequence is enumerated inside the task, not on the calling thread.
            return await Task.Run(() => GetIdSprawWierzycieli(pairs));
        }
        public (string Name, string Surname) GetNazwyWierzyciela(int id)
        {
            // Name lookup is not provided by this manager, so any call ends in
            // NotSupportedException.
            throw new NotSupportedException();
        }

        public Task<(string Name, string Surname)> GetNazwyWierzycielaAsync(int id)
        {
            // The exception is thrown synchronously when the method is called, not stored in a
            // returned Task.
            throw new NotSupportedException();
        }
    }
}
