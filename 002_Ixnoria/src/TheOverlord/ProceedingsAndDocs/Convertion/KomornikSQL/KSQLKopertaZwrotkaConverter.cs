/*
 * Builds a KSQLKopertaZwrotka from a database Zwrotka. The delivery date comes from the Zwrotka
 * itself, while the sending date, tracking number, cost and addressee come from the linked
 * letter-addressee record.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;

using System;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Convertion.KomornikSQL;

internal class KSQLKopertaZwrotkaConverter : ConverterBase<Zwrotka, KSQLKopertaZwrotka>
{
    protected override KSQLKopertaZwrotka ConvertINTERNAL(Zwrotka dbModel)
    {
        int iD = dbModel.ID;
        // IdAdresataPismaNavigation is dereferenced without a null check, so it must be loaded. A
        // missing cost record gives 0.00m.
        decimal kosztKorespondencji = dbModel.IdAdresataPismaNavigation.IdKosztuNavigation?.Kwota ?? 0.00m;
        DateTime? dataWyslania = dbModel.IdAdresataPismaNavigation.DataWyslania;
        DateTime? dataDoreczenia = dbModel.DataOdbioruPisma;
        // A missing participant record leaves IdUczestnikaAdresata null.
        int? idUczestnikaAdresata = dbModel.IdAdresataPismaNavigation.IdUczestnikaNavigation?.ID;
        string numerNadawczy = dbModel.IdAdresataPismaNavigation.NrNadania;
        KSQLKopertaZwrotka kSQLKopertaZwrotka = new KSQLKopertaZwrotka
        {
            IdKopertoZwrotki = iD,
            KosztKorespondencji = kosztKorespondencji,
            DataWyslania = dataWyslania,
            DataDoreczenia = dataDoreczenia,
            IdUczestnikaAdresata = idUczestnikaAdresata,
            NumerNadawczy = numerNadawczy
        };
        KSQLKopertaZwrotka result = kSQLKopertaZwrotka;
        return result;
    }
}
