/*
 * Holds the content of a 5104 letter. The header, Oznaczenie, DaneNadawcy and DaneAdresata go to
 * TrescPismaBase, while this class keeps Wierzyciele, Dluznicy, TytulyWykonawcze, NaleznosciKMS
 * and Stopka. The three collections are stored as arrays and exposed only as IEnumerable, so
 * callers cannot replace their elements through this type. Hidden members narrow the base
 * properties to the concrete 5104 types. CzyZajecieWalutowe is computed on every read from
 * NaleznosciKMS.
 */
using System.Collections.Generic;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneAdresata;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.InneElementy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.NaglowekPisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.TytulyWykonawcze;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Dluznicy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Wierzyciele;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5104
{
    public sealed class Pismo5104Tresc : TrescPismaBase
    {
        internal Pismo5104Tresc(
            NaglowekPisma naglowek,
            OznaczeniePismaSygnaturaAkt oznaczenie,
            DaneNadawcy<DaneKomornika> daneNadawcy,
            DaneAdresata<DaneBanku> daneAdresata,
            IEnumerable<WierzycielBase> wierzyciele,
            IEnumerable<DluznikBase> dluznicy,
            IEnumerable<TytulWykonawczyBase> tytulyWykonawcze,
            NaleznosciKMS naleznosciKMS,
            Stopka stopka) : base(naglowek, oznaczenie, daneNadawcy, daneAdresata)
        {
            // ToArraySafe turns each sequence into the array that backs the matching read-only
            // property.
            _wierzyciele = wierzyciele.ToArraySafe();
            _dluznicy = dluznicy.ToArraySafe();
            _tytulyWykonawcze = tytulyWykonawcze.ToArraySafe();
            NaleznosciKMS = naleznosciKMS;
            Stopka = stopka;
        }

        /// <summary>
        /// The `as` cast yields null if the base value is of another type. The same holds for the
        /// two accessors below.
        /// </summary>
        public new OznaczeniePismaSygnaturaAkt Oznaczenie => base.Oznaczenie as OznaczeniePismaSygnaturaAkt;

        public new DaneNadawcy<DaneKomornika> DaneNadawcy
            => base.DaneNadawcy as DaneNadawcy<DaneKomornika>;

        public new DaneAdresata<DaneBanku> DaneAdresata
            => base.DaneAdresata as DaneAdresata<DaneBanku>;

        private readonly WierzycielBase[] _wierzyciele;
        public IEnumerable<WierzycielBase> Wierzyciele => _wierzyciele;

        private readonly DluznikBase[] _dluznicy;
        public IEnumerable<DluznikBase> Dluznicy => _dluznicy;

        private readonly TytulWykonawczyBase[] _tytulyWykonawcze;

        public IEnumerable<TytulWykonawczyBase> TytulyWykonawcze =>
            _tytulyWykonawcze;

        /// <summary>
        /// CzyZajecieWalutowe reads this without a null check, so it must be set before that
        /// property is read.
        /// </summary>
        public NaleznosciKMS NaleznosciKMS { get; }

        /// <summary>
        /// Stored as given, with no check.
        /// </summary>
        public Stopka Stopka { get; }

        /// <summary>
        /// True when at least one of the five amount groups carries a currency split; a missing
        /// group counts as no split.
        /// </summary>
        public bool CzyZajecieWalutowe => NaleznosciKMS.Grzywny.Value?.RozbicieWalutowe.HasValue == true
                                          || NaleznosciKMS.KaryPieniezne.Value?.RozbicieWalutowe.HasValue == true
                                          || NaleznosciKMS.OplatyIKosztyPostepowania.Value?.RozbicieWalutowe.HasValue == true
                                          || NaleznosciKMS.KosztyPoprzedniejEgzekucji.Value?.RozbicieWalutowe.HasValue == true
                                          || NaleznosciKMS.KosztyZastepstwaWEgzekucji.Value?.RozbicieWalutowe.HasValue == true;
    }
}
