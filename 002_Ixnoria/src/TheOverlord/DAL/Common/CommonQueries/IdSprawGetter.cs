/*
 * Matches each input identification to case ids by its Pesel, Nip or Regon numbers. It first finds
 * the IdDdoUcz that carries the same number in one table, then the cases linked to that IdDdoUcz
 * in a second table, fetching each table once through its delegate. Every match appends a case id
 * to the input object's own IdSpraw list, and the same objects come back with duplicate ids
 * removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.TheOverlord.DAL.Common.CommonQueries
{
    public class IdSprawGetter
    {
        /// <summary>
        /// pairs is enumerated twice, so the appended ids survive only if both passes yield the
        /// same objects. Each IdSpraw list must already exist, since it is appended to.
        /// </summary>
        public PersonalIdentification[] GetIdSpraw(IEnumerable<PersonalIdentification> pairs, Func<PeselNipRegonIdDDoLubUcz[]> allDdoUczIdsGetter, Func<SprawaIDDdoLubUczIdPair[]> sprawaIDDdoLubUczIdPairGetter)
        {
            var ddoUczIdsData = allDdoUczIdsGetter();
            // Rows whose three identifiers are all blank after MakeOnlyDigits are dropped. In the
            // rest, a value that fails long.TryParse, including an empty one, becomes null.
            var ddoUczIdsDataDataNumeric = ddoUczIdsData
                .Select(x => (
                    Pesel: x.Pesel?.MakeOnlyDigits() ?? string.Empty, 
                    Nip: x.Nip?.MakeOnlyDigits() ?? string.Empty, 
                    Regon: x.Regon?.MakeOnlyDigits() ?? string.Empty, 
                    IdDdoUcz: x.IdDdoUcz)
                )
                .Where(x => !string.IsNullOrWhiteSpace(x.Pesel) || !string.IsNullOrWhiteSpace(x.Nip) || !string.IsNullOrWhiteSpace(x.Regon))
                .Select(x => 
                {
                    long? pesel = null;
                    if (long.TryParse(x.Pesel, out var pes))
                        pesel = pes;

                    long? nip = null;
                    if (long.TryParse(x.Nip, out var nipp))
                        nip = nipp;

                    long? regon = null;
                    if (long.TryParse(x.Regon, out var regg))
                        regon = regg;

                    return (Pesel: pesel, Nip: nip, Regon: regon, x.IdDdoUcz);
                })
                .ToArray();

            // One IdDdoUcz may link to several cases, and each of them is appended separately.
            var toPairs = sprawaIDDdoLubUczIdPairGetter().Select(x => (First: x.IdDdoUcz, Second: x.IdSprawy)).ToArray();
            
            // Input identifiers are parsed without MakeOnlyDigits, so a value such as "123-456"
            // fails TryParse, becomes null and cannot match.
            var idsCorrelationPairs = pairs.Select(x =>
            {
                long? pesel = null;
                if (long.TryParse(x.Pesel, out var p))
                    pesel = p;

                long? nip = null;
                if (long.TryParse(x.Nip, out var nIp))
                    nip = nIp;

                long? regon = null;
                if (long.TryParse(x.Regon, out var rEgon))
                    regon = rEgon;

                return (Pesel: pesel, Nip: nip, Regon: regon, Pers: x);
            }).ToArray();

            // Enumerable.Join never matches null keys. ToArray forces the join, and the case ids
            // are appended during that enumeration.
            var idSymbolPairsWithIdSpraw = idsCorrelationPairs
                .Join(ddoUczIdsDataDataNumeric, 
                    x => x.Pesel, 
                    x => x.Pesel, 
                    (p1, p2) => (p1, p2))
                .Join(
                    toPairs,
                    a => a.p2.IdDdoUcz,
                    p3 => p3.First,
                    (a, p3) =>
                    {
                        var idSpraw = a.p1.Pers;
                        idSpraw.IdSpraw.Add(p3.Second);
                        return idSpraw;
                    })
                .ToArray();

            // A person matched by both Pesel and Nip to the same IdDdoUcz gets that IdDdoUcz's
            // case ids appended twice.
            var idSymbolPairsWithIdSprawByNip = idsCorrelationPairs
                .Join(ddoUczIdsDataDataNumeric, x => x.Nip, x => x.Nip, (p1, p2) => (p1, p2))
                .Join(toPairs, a => a.p2.IdDdoUcz, p3 => p3.First, (a, p3) =>
                {
                    var idSpraw = a.p1.Pers;
                    idSpraw.IdSpraw.Add(p3.Second);
                    return idSpraw;
                })
                .ToArray();

            var idSymbolPairsWithIdSprawByRegon = idsCorrelationPairs
                .Join(ddoUczIdsDataDataNumeric, x => x.Regon, x => x.Regon, (p1, p2) => (p1, p2))
                .Join(toPairs, a => a.p2.IdDdoUcz, p3 => p3.First, (a, p3) =>
                {
                    var idSpraw = a.p1.Pers;
                    idSpraw.IdSpraw.Add(p3.Second);
                    return idSpraw;
                })
                .ToArray();

            // Duplicates from overlapping matches are removed here; for example, case 5 added once
            // by Pesel and once by Nip leaves a single 5.
            var final = pairs.Select(x =>
            {
                x.IdSpraw = x.IdSpraw.Distinct().ToList();
                return x;
            }).ToArray();

            return final;
        }

        /// <summary>
        /// Row shape from allDdoUczIdsGetter; any of its identifiers may be null.
        /// </summary>
        public class PeselNipRegonIdDDoLubUcz
        {
            public string? Pesel { get; set; }
            public string? Nip { get; set; }
            public string? Regon { get; set; }
            public int IdDdoUcz { get; set; }
        }

        /// <summary>
        /// Row shape from sprawaIDDdoLubUczIdPairGetter, linking one IdDdoUcz to one case id.
        /// </summary>
        public class SprawaIDDdoLubUczIdPair
        {
            public int IdSprawy { get; set; }
            public int IdDdoUcz { get; set; }
        }
    }
}
