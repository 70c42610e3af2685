using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Overlord.Processor.KK.Handlers.InsertPrzelewZusCommand
{
    /// <summary>
    /// Wraps one money-ledger entry with its links to related split postings, both direct and
    /// gathered recursively.
    /// </summary>
    internal class FixedKsp
    {
        /// <summary>
        /// Rozksiegowanie
        /// </summary>
        public KsiegaPieniezna Ksp { get; set; }
        public bool IsRozksiegowanie { get; set; }
        public ETypRozksiegowania TypRozksiegowania { get; set; }
        /// <summary>
        /// KSP z osobniakami które ono possiada
        /// </summary>
        public List<FixedKsp> PowiazaneRozksiegowania_Bezposrednie { get; } = new List<FixedKsp>();
        /// <summary>
        /// Wszystkie rozksiegowania powiazane rekurencyjynie z danym Ksp
        /// </summary>
        public List<FixedKsp> PowiazaneRozksiegowania_WszystkieRekurencyjnie { get; } = new List<FixedKsp>();
        /// <summary>
        /// Ksp rozksiegowywane przez to rozksiegowanie
        /// </summary>
        public FixedKsp RozksiegowanaPozycja_Bezposrednio { get; set; }
        /// <summary>
        /// Ksp rozksiegowywane przez to rozksiegowanie (ksp lub ksp od osobnika ksp)
        /// </summary>
        public FixedKsp RozksiegowanaPozycja_Faktycznie { get; set; }

        public EKtoWplacaKK GetRodzajWplacajacego()
        {
            // Throws when Ksp is null.
            return Ksp.GetRodzajWplacajacego();
        }

        public int[] GetAllKspIds()
        {
            // Ids come only from the recursive list; the direct list is not consulted, so filling
            // it alone leaves those ids out.
            var ids = PowiazaneRozksiegowania_WszystkieRekurencyjnie?.Select(x => x.Ksp.IdKsiegaPieniezna)?.ToList() ?? new List<int>();
            ids.Add(Ksp.IdKsiegaPieniezna);
            // The entry's own id is always included; duplicates are removed and ids sorted
            // ascending, e.g. related 7, 3, 7 with own 5 gives 3, 5, 7.
            return ids.Distinct().OrderBy(x => x).ToArray();
        }
    }
}
