/*
 * Holds up to seventeen optional claim amounts of mixed kinds, each stored as a Maybe so an absent
 * amount is distinct from a zero one. The internal constructor wraps each argument, then calls
 * ValidateBrutally once all fields are set. Read-only properties hand the wrappers back unchanged.
 * IsValid combines them into one decision: some amount must be present, and then either one of
 * three nested objects reports itself valid or a plain numeric total of the amounts is positive.
 * KosztPrzekazu reads only the transfer cost, which IsValid ignores.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci
{
    using System.Linq;
    using Base;
    using Utils;

    /// <summary>
    /// Zawiera kwoty należności do zajęcia
    /// </summary>
    public sealed class NaleznosciKMP : OgnivoEntity
    {
        /// <summary>
        /// Each field is readonly and assigned once in the constructor, so the set of present
        /// amounts cannot change after construction. IsValid never adds this amount to its total;
        /// it only counts toward validity through its own IsValid.
        /// </summary>
        private readonly Maybe<AlimentySwiadczeniaBiezace> _alimentyBiezace;

        /// <summary>
        /// Same type as _alimentyBiezace and treated the same way: it is checked by its own IsValid
        /// and left out of the total.
        /// </summary>
        private readonly Maybe<AlimentySwiadczeniaBiezace> _swiadczeniaBiezace;

        /// <summary>
        /// Split-currency amount: IsValid adds its KwotaPLN, its CzescWPLN and every foreign part
        /// as raw numbers. Being valid on its own is not enough here; only SwiadczeniaZalegle of
        /// this type gets a separate IsValid check.
        /// </summary>
        private readonly Maybe<KwotaZRozbiciemWalutowym> _alimentyZalegle;

        /// <summary>
        /// The one split-currency amount that is checked twice: once by its own IsValid and once in
        /// the total. Either one can make the whole object valid.
        /// </summary>
        private readonly Maybe<KwotaZRozbiciemWalutowym> _swiadczeniaZalegle;

        /// <summary>
        /// PLN-only amount: only KwotaPLN enters the total in IsValid. The next two fields behave
        /// the same way.
        /// </summary>
        private readonly Maybe<KwotaWPLN> _zalegloscWobecFunduszuAlimentacyjnego;

        private readonly Maybe<KwotaWPLN> _zaleglyFALZUS;

        private readonly Maybe<KwotaWPLN> _zaleglaZaliczkaAlimentacyjna;

        private readonly Maybe<KwotaZRozbiciemWalutowym> _wyprawka;

        private readonly Maybe<KwotaZRozbiciemWalutowym> _zTytuluRegresu;

        private readonly Maybe<KwotaZRozbiciemWalutowym> _inneNaleznosci;

        private readonly Maybe<KwotaZRozbiciemWalutowym> _kosztyPoprzedniejEgzekucji;

        /// <summary>
        /// Only KwotaPLN of this value enters the total; its other parts are not counted.
        /// </summary>
        private readonly Maybe<KwotaPLNiVAT> _oplataEgzekucyjna;

        private readonly Maybe<KwotaZRozbiciemWalutowym> _kosztyZastepstwaWEgzekucji;

        /// <summary>
        /// PLN-only, summed by KwotaPLN like the other KwotaWPLN fields.
        /// </summary>
        private readonly Maybe<KwotaWPLN> _wydatkiGotowkowe;

        private readonly Maybe<KwotaZRozbiciemWalutowym> _odsetkiDo;

        /// <summary>
        /// Only the nested KwotaDziennaOdsetek is read by IsValid. Its PLN amount, PLN part and
        /// foreign parts are summed like any split-currency amount.
        /// </summary>
        private readonly Maybe<DalszeOdsetki> _dalszeOdsetki;

        /// <summary>
        /// Excluded from both halves of IsValid. An object carrying only a transfer cost of 5.00 is
        /// therefore invalid: no other amount is present, and the total stays 0.
        /// </summary>
        private readonly Maybe<KwotaWPLN> _kosztPrzelewu;

        /// <summary>
        /// Internal, so instances are built only inside this assembly. Many parameters share a
        /// type: swapping two KwotaZRozbiciemWalutowym arguments still compiles and silently moves
        /// an amount into the wrong field.
        /// </summary>
        internal NaleznosciKMP(
            AlimentySwiadczeniaBiezace alimentyBiezace,
            AlimentySwiadczeniaBiezace swiadczeniaBiezace,
            KwotaZRozbiciemWalutowym alimentyZalegle,
            KwotaZRozbiciemWalutowym swiadczeniaZalegle,
            KwotaWPLN zalegloscWobecFunduszuAlimentacyjnego,
            KwotaWPLN zaleglyFALZUS,
            KwotaWPLN zaleglaZaliczkaAlimentacyjna,
            KwotaZRozbiciemWalutowym wyprawka,
            KwotaZRozbiciemWalutowym zTytuluRegresu,
            KwotaZRozbiciemWalutowym inneNaleznosci,
            KwotaZRozbiciemWalutowym kosztyPoprzedniejEgzekucji,
            KwotaPLNiVAT oplataEgzekucyjna,
            KwotaZRozbiciemWalutowym kosztyZastepstwaWEgzekucji,
            KwotaWPLN wydatkiGotowkowe,
            KwotaZRozbiciemWalutowym odsetkiDo,
            DalszeOdsetki dalszeOdsetki,
            KwotaWPLN kosztPrzelewu)
        {
            // Each argument is wrapped in the same order as the parameters. Keep each wrapper
            // paired with its own field when adding or reordering amounts.
            _alimentyBiezace = alimentyBiezace.ToMaybe();
            _swiadczeniaBiezace = swiadczeniaBiezace.ToMaybe();
            _alimentyZalegle = alimentyZalegle.ToMaybe();
            _swiadczeniaZalegle = swiadczeniaZalegle.ToMaybe();
            _zalegloscWobecFunduszuAlimentacyjnego = zalegloscWobecFunduszuAlimentacyjnego.ToMaybe();
            _zaleglyFALZUS = zaleglyFALZUS.ToMaybe();
            _zaleglaZaliczkaAlimentacyjna = zaleglaZaliczkaAlimentacyjna.ToMaybe();
            _wyprawka = wyprawka.ToMaybe();
            _zTytuluRegresu = zTytuluRegresu.ToMaybe();
            _inneNaleznosci = inneNaleznosci.ToMaybe();
            _kosztyPoprzedniejEgzekucji = kosztyPoprzedniejEgzekucji.ToMaybe();
            _oplataEgzekucyjna = oplataEgzekucyjna.ToMaybe();
            _kosztyZastepstwaWEgzekucji = kosztyZastepstwaWEgzekucji.ToMaybe();
            _wydatkiGotowkowe = wydatkiGotowkowe.ToMaybe();
            _odsetkiDo = odsetkiDo.ToMaybe();
            _dalszeOdsetki = dalszeOdsetki.ToMaybe();
            _kosztPrzelewu = kosztPrzelewu.ToMaybe();
            // Runs last, so it sees every field already assigned. Called earlier, any field set
            // after it would still hold its default value.
            ValidateBrutally();
        }

        /// <summary>
        /// Like every property here, it returns the stored wrapper without copying or recomputing
        /// it. Callers test HasValue before reading Value.
        /// </summary>
        public Maybe<AlimentySwiadczeniaBiezace> AlimentyBiezace => _alimentyBiezace;

        /// <summary>
        /// Read by IsValid only through the nested object's own IsValid, never through the total.
        /// </summary>
        public Maybe<AlimentySwiadczeniaBiezace> SwiadczeniaBiezace => _swiadczeniaBiezace;

        /// <summary>
        /// Feeds the total with three numbers: KwotaPLN, CzescWPLN and the sum of CzescWWalucie.
        /// </summary>
        public Maybe<KwotaZRozbiciemWalutowym> AlimentyZalegle => _alimentyZalegle;

        /// <summary>
        /// The only split-currency amount also checked by its own IsValid in the second half of the
        /// validity test.
        /// </summary>
        public Maybe<KwotaZRozbiciemWalutowym> SwiadczeniaZalegle => _swiadczeniaZalegle;

        /// <summary>
        /// Counted in the total by KwotaPLN alone.
        /// </summary>
        public Maybe<KwotaWPLN> ZalegloscWobecFunduszuAlimentacyjnego => _zalegloscWobecFunduszuAlimentacyjnego;

        public Maybe<KwotaWPLN> ZaleglyFALZUS => _zaleglyFALZUS;

        public Maybe<KwotaWPLN> ZaleglaZaliczkaAlimentacyjna => _zaleglaZaliczkaAlimentacyjna;

        /// <summary>
        /// Wyprawka, ZTytuluRegresu, InneNaleznosci and KosztyPoprzedniejEgzekucji each add three
        /// numbers to the total.
        /// </summary>
        public Maybe<KwotaZRozbiciemWalutowym> Wyprawka => _wyprawka;

        public Maybe<KwotaZRozbiciemWalutowym> ZTytuluRegresu => _zTytuluRegresu;

        public Maybe<KwotaZRozbiciemWalutowym> InneNaleznosci => _inneNaleznosci;

        public Maybe<KwotaZRozbiciemWalutowym> KosztyPoprzedniejEgzekucji => _kosztyPoprzedniejEgzekucji;

        /// <summary>
        /// Contributes only KwotaPLN to the total in IsValid.
        /// </summary>
        public Maybe<KwotaPLNiVAT> OplataEgzekucyjna => _oplataEgzekucyjna;

        /// <summary>
        /// Adds all three split-currency numbers to the total, like the other
        /// KwotaZRozbiciemWalutowym amounts.
        /// </summary>
        public Maybe<KwotaZRozbiciemWalutowym> KosztyZastepstwaWEgzekucji => _kosztyZastepstwaWEgzekucji;

        /// <summary>
        /// Wydatki gotówkowe
        /// </summary>
        public Maybe<KwotaWPLN> WydatkiGotowkowe => _wydatkiGotowkowe;

        /// <summary>
        /// Zaległe odsetki
        /// </summary>
        public Maybe<KwotaZRozbiciemWalutowym> OdsetkiDo => _odsetkiDo;

        /// <summary>
        /// The property has the same name as its type. Inside IsValid, DalszeOdsetki.HasValue and
        /// DalszeOdsetki.Value refer to this property, not to the type.
        /// </summary>
        public Maybe<DalszeOdsetki> DalszeOdsetki => _dalszeOdsetki;

        /// <summary>
        /// Read by KosztPrzekazu and not by IsValid, so it never affects whether the object is
        /// valid.
        /// </summary>
        public Maybe<KwotaWPLN> KosztPrzelewu => _kosztPrzelewu;

        /// <summary>
        /// True when no transfer cost is given or the cost is not above zero. Any positive cost
        /// gives false.
        /// </summary>
        public bool KosztPrzekazu => KosztPrzelewu.IsEmpty || KosztPrzelewu.Value.KwotaPLN <= 0.00m;

        /// <summary>
        /// Valid only when at least one amount other than KosztPrzelewu is present, and either
        /// SwiadczeniaZalegle, AlimentyBiezace or SwiadczeniaBiezace is itself valid, or the summed
        /// amounts exceed zero. SwiadczeniaBiezace is not part of the sum.
        /// Each currency-split amount adds its KwotaPLN, its CzescWPLN and every CzescWWalucie
        /// entry as plain numbers, with no conversion. For example, AlimentyZalegle with KwotaPLN
        /// 0, CzescWPLN 0 and one foreign part of 10 gives a sum of 10, so it is valid. For
        /// OplataEgzekucyjna only KwotaPLN is summed, and for DalszeOdsetki only the daily interest
        /// amount is summed. A missing value adds 0. A sum of exactly 0 is invalid.
        /// </summary>
        public override bool IsValid() =>
            (AlimentyBiezace.HasValue
             || SwiadczeniaBiezace.HasValue
             || AlimentyZalegle.HasValue
             || SwiadczeniaZalegle.HasValue
             || ZalegloscWobecFunduszuAlimentacyjnego.HasValue
             || ZaleglyFALZUS.HasValue
             || ZaleglaZaliczkaAlimentacyjna.HasValue
             || Wyprawka.HasValue
             || ZTytuluRegresu.HasValue
             || InneNaleznosci.HasValue
             || KosztyPoprzedniejEgzekucji.HasValue
             || OplataEgzekucyjna.HasValue
             || KosztyZastepstwaWEgzekucji.HasValue
             || WydatkiGotowkowe.HasValue
             || OdsetkiDo.HasValue
             || DalszeOdsetki.HasValue)
            && (SwiadczeniaZalegle.Value?.IsValid() == true
                || AlimentyBiezace.Value?.IsValid() == true
                || SwiadczeniaBiezace.Value?.IsValid() == true
                || (AlimentyZalegle.Value?.KwotaPLN ?? 0m)
                   + (AlimentyZalegle.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0m)
                   + (AlimentyZalegle.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0m)
                   + (SwiadczeniaZalegle.Value?.KwotaPLN ?? 0m)
                   + (SwiadczeniaZalegle.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0m)
                   + (SwiadczeniaZalegle.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0m)
                   + (ZalegloscWobecFunduszuAlimentacyjnego.Value?.KwotaPLN ?? 0m)
                   + (ZaleglyFALZUS.Value?.KwotaPLN ?? 0m)
                   + (ZaleglaZaliczkaAlimentacyjna.Value?.KwotaPLN ?? 0m)
                   + (Wyprawka.Value?.KwotaPLN ?? 0m)
                   + (Wyprawka.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0m)
                   + (Wyprawka.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0m)
                   + (ZTytuluRegresu.Value?.KwotaPLN ?? 0m)
                   + (ZTytuluRegresu.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0m)
                   + (ZTytuluRegresu.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0m)
                   + (InneNaleznosci.Value?.KwotaPLN ?? 0m)
                   + (InneNaleznosci.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0m)
                   + (InneNaleznosci.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0m)
                   + (KosztyPoprzedniejEgzekucji.Value?.KwotaPLN ?? 0m)
                   + (KosztyPoprzedniejEgzekucji.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0m)
                   + (KosztyPoprzedniejEgzekucji.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0m)
                   + (OplataEgzekucyjna.Value?.KwotaPLN ?? 0m)
                   + (KosztyZastepstwaWEgzekucji.Value?.KwotaPLN ?? 0m)
                   + (KosztyZastepstwaWEgzekucji.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0m)
                   + (KosztyZastepstwaWEgzekucji.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0m)
                   + (WydatkiGotowkowe.Value?.KwotaPLN ?? 0m)
                   + (OdsetkiDo.Value?.KwotaPLN ?? 0m)
                   + (OdsetkiDo.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0m)
                   + (OdsetkiDo.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0m)
                   + (DalszeOdsetki.Value?.KwotaDziennaOdsetek.KwotaPLN ?? 0m)
                   + (DalszeOdsetki.Value?.KwotaDziennaOdsetek.RozbicieWalutowe.Value?.CzescWPLN ?? 0m)
                   + (DalszeOdsetki.Value?.KwotaDziennaOdsetek.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0m)
                   > 0m);
    }
}
