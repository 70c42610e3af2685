/*
 * Holds the content of a 5105 letter. The constructor passes the header parts to the base class,
 * turns the Wierzyciele, Dluznicy and TytulyWykonawcze sequences into arrays with ToArraySafe, and
 * keeps the remaining parts as given. The properties expose the stored values and re-expose the
 * base header parts under narrower types. CzyZajecieWalutowe derives from NaleznosciKMP whether
 * any receivable carries a currency split.
 */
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
using System.Collections.Generic;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5105;

/// <summary>
/// All fields are readonly and are set once in the constructor; nothing in the class changes them
/// afterwards.
/// </summary>
public sealed class Pismo5105Tresc : TrescPismaBase
{
    private readonly WierzycielBase[] _wierzyciele;
    private readonly DluznikBase[] _dluznicy;
    private readonly TytulWykonawczyBase[] _tytulyWykonawcze;
    private readonly NaleznosciKMP _naleznosciKMP;
    private readonly ZakresZajmowanychRachunkow _zakresZajmowanychRachunkow;
    private readonly RachunkiDoWplatPLNandWalutowe _rachunkiDoWplat;
    private readonly OznaczeniePismaSygnaturaAkt _oznaczenieWczesniejszegoZabezpieczenia;
    private readonly Stopka _stopka;
    private readonly bool _czyObejmujeWkladOszczednosciowy;
    /// <summary>
    /// Internal, so only code in this assembly can create the content. The typed sender and
    /// addressee parameters match the narrowed properties below.
    /// </summary>
    internal Pismo5105Tresc(NaglowekPisma naglowek, OznaczeniePismaSygnaturaAkt oznaczenie, DaneNadawcy<DaneKomornika> daneNadawcy, DaneAdresata<DaneBanku> daneAdresata,
        IEnumerable<WierzycielBase> wierzyciele,
        IEnumerable<DluznikBase> dluznicy,
        IEnumerable<TytulWykonawczyBase> tytulyWykonawcze,
        NaleznosciKMP naleznosciKMP,
        ZakresZajmowanychRachunkow zakresZajmowanychRachunkow,
        RachunkiDoWplatPLNandWalutowe rachunkiDoWplat,
        OznaczeniePismaSygnaturaAkt oznaczenieWczesniejszegoZabezpieczenia,
        Stopka stopka,
        bool czyObejmujeWkladOszczednosciowy
        )
        : base(naglowek, oznaczenie, daneNadawcy, daneAdresata)
    {
        _wierzyciele = wierzyciele.ToArraySafe();
        _dluznicy = dluznicy.ToArraySafe();
        _tytulyWykonawcze = tytulyWykonawcze.ToArraySafe();
        _naleznosciKMP = naleznosciKMP;
        _zakresZajmowanychRachunkow = zakresZajmowanychRachunkow;
        _rachunkiDoWplat = rachunkiDoWplat;
        _oznaczenieWczesniejszegoZabezpieczenia = oznaczenieWczesniejszegoZabezpieczenia;
        _stopka = stopka;
        _czyObejmujeWkladOszczednosciowy = czyObejmujeWkladOszczednosciowy;
    }

    /// <summary>
    /// These hide the base properties with narrower types. The as operator yields null instead of
    /// throwing if the stored base value is of another type.
    /// </summary>
    public new OznaczeniePismaSygnaturaAkt Oznaczenie => base.Oznaczenie as OznaczeniePismaSygnaturaAkt;
    public new DaneNadawcy<DaneKomornika> DaneNadawcy => base.DaneNadawcy as DaneNadawcy<DaneKomornika>;
    public new DaneAdresata<DaneBanku> DaneAdresata => base.DaneAdresata as DaneAdresata<DaneBanku>;
    public IEnumerable<WierzycielBase> Wierzyciele => _wierzyciele;
    public IEnumerable<DluznikBase> Dluznicy => _dluznicy;
    public IEnumerable<TytulWykonawczyBase> TytulyWykonawcze => _tytulyWykonawcze;
    public NaleznosciKMP NaleznosciKMP => _naleznosciKMP;
    public ZakresZajmowanychRachunkow ZakresZajmowanychRachunkow => _zakresZajmowanychRachunkow;
    public RachunkiDoWplatPLNandWalutowe RachunkiDoWplat => _rachunkiDoWplat;
    public OznaczeniePismaSygnaturaAkt OznaczenieWczesniejszegoZabezpieczenia => _oznaczenieWczesniejszegoZabezpieczenia;
    public Stopka Stopka => _stopka;
    public bool CzyObejmujeWkladOszczednosciowy => _czyObejmujeWkladOszczednosciowy;
    /// <summary>
    /// True when at least one receivable in NaleznosciKMP has RozbicieWalutowe set. For
    /// AlimentyBiezace and SwiadczeniaBiezace the split sits on
    /// LaczniaRataOplataEgzekucyjnaZawierajacaVAT, and for DalszeOdsetki it sits on
    /// KwotaDziennaOdsetek; the other items hold it directly. Each ?. chain ends in a bool?, and ==
    /// true counts a null anywhere along it as false. Example: if only Wyprawka.Value has a split,
    /// the result is true; if every Value is null, it is false. NaleznosciKMP itself must not be
    /// null, since it is dereferenced directly.
    /// </summary>
    public bool CzyZajecieWalutowe =>
        NaleznosciKMP.AlimentyBiezace.Value?.LaczniaRataOplataEgzekucyjnaZawierajacaVAT?.RozbicieWalutowe.HasValue == true
        || NaleznosciKMP.SwiadczeniaBiezace.Value?.LaczniaRataOplataEgzekucyjnaZawierajacaVAT?.RozbicieWalutowe.HasValue == true
        || NaleznosciKMP.AlimentyZalegle.Value?.RozbicieWalutowe.HasValue == true
        || NaleznosciKMP.SwiadczeniaZalegle.Value?.RozbicieWalutowe.HasValue == true
        || NaleznosciKMP.Wyprawka.Value?.RozbicieWalutowe.HasValue == true
        || NaleznosciKMP.ZTytuluRegresu.Value?.RozbicieWalutowe.HasValue == true
        || NaleznosciKMP.InneNaleznosci.Value?.RozbicieWalutowe.HasValue == true
        || NaleznosciKMP.KosztyPoprzedniejEgzekucji.Value?.RozbicieWalutowe.HasValue == true
        || NaleznosciKMP.KosztyZastepstwaWEgzekucji.Value?.RozbicieWalutowe.HasValue == true
        || NaleznosciKMP.OdsetkiDo.Value?.RozbicieWalutowe.HasValue == true
        || NaleznosciKMP.DalszeOdsetki.Value?.KwotaDziennaOdsetek?.RozbicieWalutowe.HasValue == true;
}
