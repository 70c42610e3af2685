/*
 * Turns a Dluznicy row into a KKDluznik that holds the debtor ID plus the ID and combined name of
 * the linked person; null input gives null.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System;

namespace MoneyFlowLib.Conversion.KancelariaKomornika;

internal class KKDluznicyConverter : ConverterBase<Dluznicy, KKDluznik>
{
    protected override KKDluznik ConvertINTERNAL(Dluznicy dluznik)
    {
        if (dluznik is null)
        {
            return null;
        }

        // The person navigation must be loaded before conversion; if it is missing, the method
        // throws instead of returning a debtor without a person ID or name.
        if (dluznik.OsobyNavigation is null)
        {
            throw new InvalidOperationException("DluznicyConverter: Nie załadowano danych referencyjnych");
        }

        var res = new KKDluznik()
        {
            Id_dluznika = dluznik.ID,
            ID_osoby = dluznik.OsobyNavigation.ID,
            NazwaRazem = dluznik.OsobyNavigation.NazwaRazem,
        };

        return res;
    }
}
