/*
 * The body of a 5102 letter. On top of the header, marking, sender and addressee kept by
 * TrescPismaBase, it stores Wierzyciele, Dluznicy, TytulyWykonawcze, NaleznosciKM and a Stopka.
 * The incoming sequences are turned into arrays through ToArraySafe at construction. The
 * redeclared properties narrow the base members to the marking, sender and addressee kinds this
 * letter uses. CzyZajecieWalutowe is derived from the amounts in NaleznosciKM.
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

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5102
{
    public sealed class Pismo5102Tresc : TrescPismaBase
    {
        private readonly WierzycielBase[] _wierzyciele;
        private readonly DluznikBase[] _dluznicy;
        private readonly TytulWykonawczyBase[] _tytulyWykonawcze;
        private readonly NaleznosciKM _naleznosciKM;
        private readonly Stopka _stopka;

        internal Pismo5102Tresc(NaglowekPisma naglowek,
            OznaczeniePismaSygnaturaAkt oznaczenie,
            DaneNadawcy<DaneKomornika> daneNadawcy,
            DaneAdresata<DaneBanku> daneAdresata,
            IEnumerable<WierzycielBase> wierzyciele,
            IEnumerable<DluznikBase> dluznicy,
            IEnumerable<TytulWykonawczyBase> tytulyWykonawcze,
            NaleznosciKM naleznosciKM,
            Stopka stopka) : base(naglowek, oznaczenie, daneNadawcy, daneAdresata)
        {
            _wierzyciele = wierzyciele.ToArraySafe();
            _dluznicy = dluznicy.ToArraySafe();
            _tytulyWykonawcze = tytulyWykonawcze.ToArraySafe();
            _naleznosciKM = naleznosciKM;
            _stopka = stopka;
        }

        /// <summary>
        /// Each as cast yields null instead of throwing when the base value is of a different type.
        /// </summary>
        public new OznaczeniePismaSygnaturaAkt Oznaczenie => base.Oznaczenie as OznaczeniePismaSygnaturaAkt;
        public new DaneNadawcy<DaneKomornika> DaneNadawcy => base.DaneNadawcy as DaneNadawcy<DaneKomornika>;
        public new DaneAdresata<DaneBanku> DaneAdresata => base.DaneAdresata as DaneAdresata<DaneBanku>;
        /// <summary>
        /// The arrays are exposed only as IEnumerable, so callers get neither an indexer nor a
        /// length through these properties.
        /// </summary>
        public IEnumerable<WierzycielBase> Wierzyciele => _wierzyciele;
        public IEnumerable<DluznikBase> Dluznicy => _dluznicy;
        public IEnumerable<TytulWykonawczyBase> TytulyWykonawcze => _tytulyWykonawcze;
        public NaleznosciKM NaleznosciKM => _naleznosciKM;
        public Stopka Stopka => _stopka;

        /// <summary>
        /// True when any of NaleznoscGlowna, OdsetkiDo, the KwotaDziennaOdsetek inside
        /// DalszeOdsetki, or KosztyZastepstwaWEgzekucji has a RozbicieWalutowe value. The ?. chain
        /// together with == true makes an absent amount count as false rather than null. For
        /// example, if only OdsetkiDo carries a breakdown, the first test is false, the second is
        /// true, and the remaining two are not evaluated.
        /// </summary>
        public bool CzyZajecieWalutowe => NaleznosciKM.NaleznoscGlowna.Value?.RozbicieWalutowe.HasValue == true
                                              || NaleznosciKM.OdsetkiDo.Value?.RozbicieWalutowe.HasValue == true
                                              || NaleznosciKM.DalszeOdsetki.Value?.KwotaDziennaOdsetek?.RozbicieWalutowe.HasValue == true
                                              || NaleznosciKM.KosztyZastepstwaWEgzekucji.Value?.RozbicieWalutowe.HasValue == true;
    }
}
