/*
 * Models a case participant that has a list of representatives, plus a creditor and a negative
 * balance record. The participant keeps its representative list non-null on read. It links each
 * assigned representative back to itself and derives filtered views and yes/no flags from that
 * list. The derived members are marked JsonIgnore for Newtonsoft.Json, so only the list itself is
 * serialized.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.Common.Shared
{
    public class UczestnikZPelnomocnikami
        : Uczestnik,
            IUczestnikZPelnomocnikami,
            IUczestnikZPelnomocnikamiInfo
    {
        private List<Pelnomocnik> _pelnomocnicy;

        /// <summary>
        /// The getter never returns null: a null backing field becomes a new empty list on first
        /// read.
        /// </summary>
        public virtual List<Pelnomocnik> Pelnomocnicy
        {
            get => _pelnomocnicy ??= new List<Pelnomocnik>();
            set => SetPelnomocnicy(value);
        }

        /// <summary>
        /// This is a deferred query, so it reflects the list's contents at enumeration time, not at
        /// property access.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual IEnumerable<Pelnomocnik> AktywniPelnomocnicy =>
            Pelnomocnicy.Where(p => p.IsAktywny);

        /// <summary>
        /// Returns a read-only wrapper around the same list instance, so it tracks later changes
        /// but cannot modify them.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        IReadOnlyList<IPelnomocnik> IUczestnikZPelnomocnikamiInfo.Pelnomocnicy
            => Pelnomocnicy.AsReadOnly();

        [Newtonsoft.Json.JsonIgnore]
        IEnumerable<IPelnomocnik> IUczestnikZPelnomocnikamiInfo.AktywniPelnomocnicy
            => AktywniPelnomocnicy;

        [Newtonsoft.Json.JsonIgnore]
        public virtual bool HasAktywnyPelnomocnik => Pelnomocnicy.Any(x => x.IsAktywny);

        [Newtonsoft.Json.JsonIgnore]
        public virtual bool HasAdwokat => Pelnomocnicy.Any(x => x.IsAdwokat);

        [Newtonsoft.Json.JsonIgnore]
        public virtual bool HasRadca => Pelnomocnicy.Any(x => x.IsRadca);

        [Newtonsoft.Json.JsonIgnore]
        public virtual bool HasProfesjonalnyPelnomocnik =>
            Pelnomocnicy.Any(x => x.IsProfesjonalny);

        /// <summary>
        /// Both conditions must hold for the same representative; HasAdwokat plus
        /// HasAktywnyPelnomocnik can be true while this is false.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public virtual bool HasAktywnyAdwokat => Pelnomocnicy.Any(x => x.IsAdwokat && x.IsAktywny);

        [Newtonsoft.Json.JsonIgnore]
        public virtual bool HasAktywnyRadca => Pelnomocnicy.Any(x => x.IsRadca && x.IsAktywny);

        [Newtonsoft.Json.JsonIgnore]
        public virtual bool HasAktywnyProfesjonalnyPelnomocnik =>
            Pelnomocnicy.Any(x => x.IsProfesjonalny && x.IsAktywny);

        /// <summary>
        /// Null clears the field, so the next read yields a fresh empty list. Otherwise every
        /// representative present at assignment gets this participant as OsobaReprezentowana, and
        /// the passed list itself is stored.
        /// </summary>
        private void SetPelnomocnicy(List<Pelnomocnik> pelnomocnicy)
        {
            if (pelnomocnicy == null)
            {
                _pelnomocnicy = null;
                return;
            }

            foreach (var pelnomocnik in pelnomocnicy)
            {
                pelnomocnik.OsobaReprezentowana = this;
            }

            _pelnomocnicy = pelnomocnicy;
        }
    }

    public class Wierzyciel
        : UczestnikZPelnomocnikami,
            IWierzyciel,
            IWierzycielInfo
    {
        /// <summary>
        /// -1 is the default before an id is assigned.
        /// </summary>
        public virtual int IdWierzyciela { get; set; } = -1;

        public virtual List<Zwolnienie> Zwolnienia { get; set; }

        public virtual bool? IsZwolnionyZKosztowSadowychKomorniczych { get; set; }

        /// <summary>
        /// Returns null when Zwolnienia is null, rather than an empty list.
        /// </summary>
        IReadOnlyList<IZwolnienie>
            IWierzycielInfo.Zwolnienia => Zwolnienia?.AsReadOnly();
    }

    public class UjemneSaldo : IUjemneSaldo
    {
        public virtual System.DateTime Date { get; set; }
        public virtual decimal SaldoWierzyciela { get; set; } = 0;
        public virtual decimal SaldoDluznika { get; set; } = 0;
        public virtual decimal SaldoSadu { get; set; } = 0;
    }
}
