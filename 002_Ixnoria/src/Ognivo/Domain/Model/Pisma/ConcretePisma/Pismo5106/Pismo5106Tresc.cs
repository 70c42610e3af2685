/*
 * Holds the body of a 5106 letter: the base header, marking, sender and recipient data, plus the
 * Wierzyciele, Dluznicy and TytulyWykonawcze sequences, NaleznosciKMP and Stopka, all set once in
 * the internal constructor. Typed properties narrow the base members to the concrete types this
 * letter uses. CzyZajecieWalutowe reports whether any of the listed NaleznosciKMP entries carries
 * a RozbicieWalutowe value.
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


namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5106;

#pragma warning disable CS0067 // Event is never used
public sealed class Pismo5106Tresc : TrescPismaBase
#pragma warning restore CS0067 // Event is never used
{
    private readonly WierzycielBase[] _wierzyciele;
    private readonly DluznikBase[] _dluznicy;
    private readonly TytulWykonawczyBase[] _tytulyWykonawcze;
    private readonly NaleznosciKMP _naleznosciKMP;
    private readonly Stopka _stopka;

    internal Pismo5106Tresc(NaglowekPisma naglowek,
        OznaczeniePismaSygnaturaAkt oznaczenie,
        DaneNadawcy<DaneKomornika> daneNadawcy,
        DaneAdresata<DaneBanku> daneAdresata,
        IEnumerable<WierzycielBase> wierzyciele,
        IEnumerable<DluznikBase> dluznicy,
        IEnumerable<TytulWykonawczyBase> tytulyWykonawcze,
        NaleznosciKMP naleznosciKMP,
        Stopka stopka) : base(naglowek, oznaczenie, daneNadawcy, daneAdresata)
    {
        // Each sequence is stored as an array through ToArraySafe, and the matching properties
        // below expose these arrays typed as IEnumerable.
        _wierzyciele = wierzyciele.ToArraySafe();
        _dluznicy = dluznicy.ToArraySafe();
        _tytulyWykonawcze = tytulyWykonawcze.ToArraySafe();
        _naleznosciKMP = naleznosciKMP;
        _stopka = stopka;
    }

    /// <summary>
    /// These new members hide the base ones with narrower types, and the as cast yields null
    /// instead of throwing if the base holds a different type.
    /// </summary>
    public new OznaczeniePismaSygnaturaAkt Oznaczenie => base.Oznaczenie as OznaczeniePismaSygnaturaAkt;
    public new DaneNadawcy<DaneKomornika> DaneNadawcy => base.DaneNadawcy as DaneNadawcy<DaneKomornika>;
    public new DaneAdresata<DaneBanku> DaneAdresata => base.DaneAdresata as DaneAdresata<DaneBanku>;
    public IEnumerable<WierzycielBase> Wierzyciele => _wierzyciele;
    public IEnumerable<DluznikBase> Dluznicy => _dluznicy;
    public IEnumerable<TytulWykonawczyBase> TytulyWykonawcze => _tytulyWykonawcze;
    public NaleznosciKMP NaleznosciKMP => _naleznosciKMP;
    public Stopka Stopka => _stopka;

    /// <summary>
    /// True when at least one listed entry has RozbicieWalutowe set. The comparison with true maps
    /// a null from any ?. step to false, so an absent entry never counts, and || stops at the first
    /// match.
    /// </summary>
    public bool CzyZajecieWalutowe
    {
        get
        {
            return 
                NaleznosciKMP.AlimentyBiezace.Value?.LaczniaRataOplataEgzekucyjnaZawierajacaVAT?.RozbicieWalutowe.HasValue == true ||
                NaleznosciKMP.SwiadczeniaBiezace.Value?.LaczniaRataOplataEgzekucyjnaZawierajacaVAT?.RozbicieWalutowe.HasValue == true ||
                NaleznosciKMP.AlimentyZalegle.Value?.RozbicieWalutowe.HasValue == true ||
                NaleznosciKMP.SwiadczeniaZalegle.Value?.RozbicieWalutowe.HasValue == true ||
                NaleznosciKMP.Wyprawka.Value?.RozbicieWalutowe.HasValue == true ||
                NaleznosciKMP.ZTytuluRegresu.Value?.RozbicieWalutowe.HasValue == true ||
                NaleznosciKMP.InneNaleznosci.Value?.RozbicieWalutowe.HasValue == true ||
                NaleznosciKMP.KosztyPoprzedniejEgzekucji.Value?.RozbicieWalutowe.HasValue == true ||
                NaleznosciKMP.KosztyZastepstwaWEgzekucji.Value?.RozbicieWalutowe.HasValue == true ||
                NaleznosciKMP.OdsetkiDo.Value?.RozbicieWalutowe.HasValue == true ||
                NaleznosciKMP.DalszeOdsetki.Value?.KwotaDziennaOdsetek?.RozbicieWalutowe.HasValue == true;
        }
    }
}
