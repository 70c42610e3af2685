/*
 * Collects an organ's registry numbers (KRS, NIP, REGON, and other registers given as name and
 * value) with an optional address, each optional field held as a Maybe.
 */
using System.Collections.Generic;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;
using Ixnoria.Utils;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory
{
    /// <summary>
    /// Klasa wiązająca numer w rejestach. Dla instytucji Organu
    /// </summary>
    public sealed class NumeryWRejestrach : OgnivoEntity
    {
        private readonly InnyRejestr[] _innyRejestr;

        /// <summary>
        /// ctr.
        /// </summary>
        public NumeryWRejestrach(IEnumerable<InnyRejestr>? innyRejestr=null, string? krs = null, string? nip = null, string? regon = null,
                                    AdresBase? adres = null)
        {
            _innyRejestr = innyRejestr.ToArraySafe();
            Krs = krs.ToMaybe();
            Nip = nip.ToMaybe();
            Regon = regon.ToMaybe();
            Adres = adres.ToMaybe();
        }

        public Maybe<string> Krs { get; }

        public Maybe<string> Nip { get; }

        public Maybe<string> Regon { get; }

        public IEnumerable<InnyRejestr> InnyRejestr => _innyRejestr;

        /// <summary>
        /// True only when KRS, NIP and REGON are all empty and the other-register array is null or
        /// empty; the address is not checked, so an instance holding only an address still reports
        /// no registry number.
        /// </summary>
        public bool NiePosiadaNumeruWRejestrze 
            => Krs.IsEmpty
               && Nip.IsEmpty
               && Regon.IsEmpty
               && _innyRejestr.IsNullOrEmpty();

        public Maybe<AdresBase> Adres { get; }
    }
}
