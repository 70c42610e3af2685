using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory;
using Ixnoria.Utils;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    /// <summary>
    /// Dane organu, który jest jednostką KSeF
    /// </summary>
    public sealed class DaneAoe : DaneOrganu
    {
        /// <summary>
        /// Only the name is required. An empty phone string counts as absent, and the fax number is
        /// kept as a nullable int.
        /// </summary>
        internal DaneAoe(string nazwaAoe, AdresBase? adres = null, string nrTelefonu = null, int? nrFaksu = null)
        {
            NazwaAoe = nazwaAoe.GuardFromNull(nameof(nazwaAoe));
            Adres = adres.ToMaybe();
            NrTelefonu = nrTelefonu.NullIfEmpty().ToMaybe();
            NrFaksu = nrFaksu.ToMaybe();
        }

        /// <summary>
        /// Nazwa Aoe.
        /// </summary>
        public string NazwaAoe { get; }

        /// <summary>
        /// Adres (w rozumieniu ustawy z dnia 6 sierpnia 2010 r. o dowodach osobistych).
        /// </summary>
        public Maybe<AdresBase> Adres { get; }

        /// <summary>
        /// Numer telefonu.
        /// </summary>
        public Maybe<string> NrTelefonu { get; }

        /// <summary>
        /// Numer faksu.
        /// </summary>
        public Maybe<int> NrFaksu { get; }
    }
}
