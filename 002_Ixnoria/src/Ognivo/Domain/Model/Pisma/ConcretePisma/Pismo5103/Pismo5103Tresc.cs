/*
 * Holds the finished content of a Pismo5103 letter. The header, sign, sender and addressee go to
 * TrescPismaBase, and the rest is kept in readonly fields exposed through getter-only properties.
 * The constructor is internal, so only code in the same assembly can create instances. The three
 * list inputs are turned into arrays once, through ToArraySafe, and returned as IEnumerable.
 * CzyZajecieWalutowe is not stored: it is worked out from NaleznosciKMS on every read.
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
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Dluznicy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Wierzyciele;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5103;

public sealed class Pismo5103Tresc : TrescPismaBase
{
    private readonly WierzycielBase[] _wierzyciele;
    private readonly DluznikBase[] _dluznicy;
    private readonly TytulWykonawczyBase[] _tytulyWykonawcze;
    private readonly NaleznosciKMS _naleznosciKMS;
    private readonly ZakresZajmowanychRachunkow _zakresZajmowanychRachunkow;
    private readonly RachunkiDoWplatPLNandWalutowe _rachunkiDoWplat;
    /// <summary>
    /// Has the same type as Oznaczenie but is a separate value, passed in on its own and stored
    /// exactly as given.
    /// </summary>
    private readonly OznaczeniePismaSygnaturaAkt _oznaczenieWczesniejszegoZabezpieczenia;
    private readonly Stopka _stopka;
    private readonly bool _czyObejmujeWkladOszczednosciowy;

    internal Pismo5103Tresc(NaglowekPisma naglowek,
        OznaczeniePismaSygnaturaAkt oznaczenie,
        DaneNadawcy<DaneKomornika> daneNadawcy,
        DaneAdresata<DaneBanku> daneAdresata,
        IEnumerable<WierzycielBase> wierzyciele,
        IEnumerable<DluznikBase> dluznicy,
        IEnumerable<TytulWykonawczyBase> tytulyWykonawcze,
        NaleznosciKMS naleznosciKMS,
        ZakresZajmowanychRachunkow zakresZajmowanychRachunkow,
        RachunkiDoWplatPLNandWalutowe rachunkiDoWplat,
        OznaczeniePismaSygnaturaAkt oznaczenieWczesniejszegoZabezpieczenia,
        Stopka stopka,
        bool czyObejmujeWkladOszczednosciowy)
        : base(naglowek, oznaczenie, daneNadawcy, daneAdresata) {
        // Stores arrays and never exposes the caller's original sequence objects.
        _wierzyciele = wierzyciele.ToArraySafe();
        _dluznicy = dluznicy.ToArraySafe();
        _tytulyWykonawcze = tytulyWykonawcze.ToArraySafe();
        _naleznosciKMS = naleznosciKMS;
        _zakresZajmowanychRachunkow = zakresZajmowanychRachunkow;
        _rachunkiDoWplat = rachunkiDoWplat;
        _oznaczenieWczesniejszegoZabezpieczenia = oznaczenieWczesniejszegoZabezpieczenia;
        _stopka = stopka;
        _czyObejmujeWkladOszczednosciowy = czyObejmujeWkladOszczednosciowy;
    }

    /// <summary>
    /// Narrows the base value with as, so it gives null instead of throwing when the base holds a
    /// value of another type. DaneNadawcy and DaneAdresata below follow the same rule.
    /// </summary>
    public new OznaczeniePismaSygnaturaAkt Oznaczenie => base.Oznaczenie as OznaczeniePismaSygnaturaAkt;

    public new DaneNadawcy<DaneKomornika> DaneNadawcy => base.DaneNadawcy as DaneNadawcy<DaneKomornika>;

    public new DaneAdresata<DaneBanku> DaneAdresata => base.DaneAdresata as DaneAdresata<DaneBanku>;

    public IEnumerable<WierzycielBase> Wierzyciele => _wierzyciele;

    public IEnumerable<DluznikBase> Dluznicy => _dluznicy;

    public IEnumerable<TytulWykonawczyBase> TytulyWykonawcze => _tytulyWykonawcze;

    public NaleznosciKMS NaleznosciKMS => _naleznosciKMS;

    public ZakresZajmowanychRachunkow ZakresZajmowanychRachunkow => _zakresZajmowanychRachunkow;

    public RachunkiDoWplatPLNandWalutowe RachunkiDoWplat => _rachunkiDoWplat;

    public OznaczeniePismaSygnaturaAkt OznaczenieWczesniejszegoZabezpieczenia => _oznaczenieWczesniejszegoZabezpieczenia;

    public Stopka Stopka => _stopka;

    public bool CzyObejmujeWkladOszczednosciowy => _czyObejmujeWkladOszczednosciowy;

    /// <summary>
    /// Returns true when at least one of the five listed amounts in NaleznosciKMS has a Value whose
    /// RozbicieWalutowe is set. A missing Value makes ?. yield null, and == true turns that null
    /// into false. For example, Grzywny.Value null plus KaryPieniezne.Value with RozbicieWalutowe
    /// set gives true, while all five Values null gives false. NaleznosciKMS itself is read without
    /// ?., so it must be non-null whenever this property is read.
    /// </summary>
    public bool CzyZajecieWalutowe =>
        NaleznosciKMS.Grzywny.Value?.RozbicieWalutowe.HasValue == true ||
        NaleznosciKMS.KaryPieniezne.Value?.RozbicieWalutowe.HasValue == true ||
        NaleznosciKMS.OplatyIKosztyPostepowania.Value?.RozbicieWalutowe.HasValue == true ||
        NaleznosciKMS.KosztyPoprzedniejEgzekucji.Value?.RozbicieWalutowe.HasValue == true ||
        NaleznosciKMS.KosztyZastepstwaWEgzekucji.Value?.RozbicieWalutowe.HasValue == true;
}
