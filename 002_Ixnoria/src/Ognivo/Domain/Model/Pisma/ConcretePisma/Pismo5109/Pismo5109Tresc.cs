/*
 * Holds the body of a 5109 letter. The header, Oznaczenie, sender data and addressee data go to
 * TrescPismaBase, and this type adds the creditors, enforcement titles, ParametryUchylenia and
 * Stopka. The typed properties narrow the base's members, so callers get the komornik and bank
 * forms without casting. Instances are built through Pismo5109TrescBuilder.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5109;

using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneAdresata;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.InneElementy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.NaglowekPisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.ParametryUchylenia;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.TytulyWykonawcze;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Wierzyciele;
using System.Collections.Generic;

public sealed class Pismo5109Tresc : TrescPismaBase
{
    private readonly WierzycielBase[] _wierzyciele;
    private readonly TytulWykonawczyBase[] _tytulyWykonawcze;
    private readonly ParametryUchylenia _parametryUchylenia;
    private readonly Stopka _stopka;

    internal Pismo5109Tresc(
        NaglowekPisma naglowek,
        OznaczeniePismaSygnaturaAkt oznaczenie,
        DaneNadawcy<DaneKomornika> daneNadawcy,
        DaneAdresata<DaneBanku> daneAdresata,
        IEnumerable<WierzycielBase> wierzyciele,
        IEnumerable<TytulWykonawczyBase> tytulyWykonawcze,
        ParametryUchylenia parametryUchylenia,
        Stopka stopka) : base(naglowek, oznaczenie, daneNadawcy, daneAdresata)
    {
        // Both sequences are held as arrays from ToArraySafe and exposed only as IEnumerable, so
        // the properties offer callers no setter or Add.
        _wierzyciele = wierzyciele.ToArraySafe();
        _tytulyWykonawcze = tytulyWykonawcze.ToArraySafe();
        this._parametryUchylenia = parametryUchylenia;
        this._stopka = stopka;
    }

    /// <summary>
    /// These members hide the base members with narrower types. Because `as` yields null rather
    /// than throwing, a base value of any other type makes the property return null.
    /// </summary>
    public new OznaczeniePismaSygnaturaAkt Oznaczenie => base.Oznaczenie as OznaczeniePismaSygnaturaAkt;

    public new DaneNadawcy<DaneKomornika> DaneNadawcy => base.DaneNadawcy as DaneNadawcy<DaneKomornika>;

    public new DaneAdresata<DaneBanku> DaneAdresata => base.DaneAdresata as DaneAdresata<DaneBanku>;

    public IEnumerable<WierzycielBase> Wierzyciele => _wierzyciele;

    public IEnumerable<TytulWykonawczyBase> TytulyWykonawcze => _tytulyWykonawcze;

    public ParametryUchylenia ParametryUchylenia => _parametryUchylenia;

    public Stopka Stopka => _stopka;
}
