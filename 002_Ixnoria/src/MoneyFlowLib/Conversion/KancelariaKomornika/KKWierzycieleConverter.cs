/*
 * Maps a creditor record to a person object holding its ID and combined name, taken from the
 * navigation entity. A null record yields null, and a record without that navigation entity is
 * rejected.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKWierzycieleConverter : ConverterBase<Wierzyciele, KKOsoba>
{
    /// <summary>
    /// The navigation entity must be loaded before conversion; if it is null, an
    /// InvalidOperationException is thrown rather than returning a partially filled person.
    /// </summary>
    protected override KKOsoba ConvertINTERNAL(Wierzyciele wierzyciel)
       => wierzyciel is null ? null : (
           (wierzyciel.OsobyNavigation is null)
           ? throw new InvalidOperationException("Osoba musi byæ podana dla wierzyciela!")
           : new KKOsoba
           {
               ID_osoby = wierzyciel.OsobyNavigation.ID,
               NazwaRazem = wierzyciel.OsobyNavigation.NazwaRazem
           });
}
