/*
 * Attaches case identifiers to personal-identification entries by matching NIP. GetIdSpraw loads
 * two tables through caller-supplied delegates. GetSprawaIDForDLU then joins the entries to the
 * first table on Nip. For each match it collects every distinct SprawaID that the second table
 * links to that row's IdDdoUcz, updates the entry in place and returns the same sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.DAL.Common.CommonQueries;

public class IdSprawGetter
{
    public IEnumerable<PersonalIdentification> GetIdSpraw(IEnumerable<PersonalIdentification> pairs,
        Func<PeselNipRegonIdDDoLubUcz[]> GetPeselIdDDoLubUczens, Func<SprawaIDDdoLubUczIdPair[]> GetSprawaIdDdoLubUczens)
    {
        // Each loader runs once, before any matching, so the caller decides where the rows come
        // from.
        PeselNipRegonIdDDoLubUcz[] peselIdDDoLubUczens = GetPeselIdDDoLubUczens();
        SprawaIDDdoLubUczIdPair[] sprawaIdDdoLubUczens = GetSprawaIdDdoLubUczens();

        pairs = GetSprawaIDForDLU(pairs, peselIdDDoLubUczens, sprawaIdDdoLubUczens);

        return pairs;
    }

    private IEnumerable<PersonalIdentification> GetSprawaIDForDLU(IEnumerable<PersonalIdentification> pairs,
        IEnumerable<PeselNipRegonIdDDoLubUcz> peselIdDDoLubUczens,
        IEnumerable<SprawaIDDdoLubUczIdPair> sprawaIdDdoLubUczens)
    {
        // This is an inner join. An entry with no row of equal Nip is never visited and keeps its
        // SprawaID. If several rows share its Nip, the entry is visited once per row and the last
        // visit's array wins.
        var joined = pairs.Join(peselIdDDoLubUczens, p => p.Nip, x => x.Nip,
            (p, x) => new { peselNipPair = p, sprawaIdDdo = x });

        foreach (var match in joined)
        {
            PersonalIdentification personalIdentification = match.peselNipPair;
            // Looks up by the matched row's IdDdoUcz, so the entry's own value need not be
            // filled in.
            IEnumerable<SprawaIDDdoLubUczIdPair> sprawaIdDdoLubUczen = sprawaIdDdoLubUczens.Where(x => x.IdDdoUcz == match.sprawaIdDdo.IdDdoUcz);

            // The Where above scans the whole second table for each match. Linked rows with
            // SprawaID "A", "A", "B" give ["A", "B"].
            personalIdentification.SprawaID = sprawaIdDdoLubUczen.Select(x => x.SprawaID).Distinct().ToArray();
        }

        return pairs;
    }

    public class PeselNipRegonIdDDoLubUcz
    {
        public int IdDdoUcz { get; set; }
        public string Nip { get; set; }
        public string? Pesel { get; set; }
        public string? Regon { get; set; }
    }

    public class SprawaIDDdoLubUczIdPair
    {
        public string SprawaID { get; set; } = null!;
        public int IdDdoUcz { get; set; }
    }
}
