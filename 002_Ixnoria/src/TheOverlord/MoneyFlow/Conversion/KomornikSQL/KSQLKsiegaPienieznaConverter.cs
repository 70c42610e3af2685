/*
 * Turns a Ksp database row into a KSQLKsiegaPieniezna container by copying its booking, amount and
 * case-number fields and taking the payer's participant id and name from the first KspWplacajacy
 * entry. The collection overload maps each row through the single one and keeps only non-null
 * results.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLKsiegaPienieznaConverter
    {
        public KSQLKsiegaPieniezna Convert(Ksp dbModel)
        {
            if (dbModel == null)
                return null;

            // In this null-conditional chain, a missing KspWplacajacy list, an empty list or an
            // unloaded participant navigation all yield a null name instead of throwing. Only the
            // first payer is read, even when there are several.
            var nazwaWplacajacego = dbModel.KspWplacajacy?.FirstOrDefault()?.IdUczestnikaNavigation?.NazwaRazem;

            // Id_uczestnika falls back to -1 when there is no first payer. SplataZaliczkiNaOplaty
            // is always 0 here. TypWplacajacego and SposobEgzekucji are computed by methods on the
            // Ksp model.
            return new KSQLKsiegaPieniezna()
            {
                Ident = dbModel.ID,
                DataKsiegowania = dbModel.DataKsiegowania,
                NumerKsiegi = dbModel.Lp,
                RokKsiegi = dbModel.Rok,
                SumaPrzychodu = dbModel.SumaPrzychodu,
                Id_uczestnika = dbModel.KspWplacajacy?.FirstOrDefault()?.IdUczestnika ?? -1,
                Id_Czynnosci = dbModel.IdCzynnosci,
                NazwaWplacajacego = nazwaWplacajacego,
                Kms = dbModel.Kms,
                Km = dbModel.Km,
                Kmp = dbModel.Kmp,
                ZaliczkaNaOplatyStale = dbModel.OplStaleWpl,
                Vat = dbModel.Vat,
                ZaliczkaNaWydatki = dbModel.ZalWydWpl,
                SplataZaliczkiNaOplaty = 0,
                SplataZaliczkiNaOplatyStale = dbModel.OplStaleSpl,
                IsPozycjaStornowana = dbModel.IsPozycjaStornowana,
                TypWplacajacego = dbModel.GetTypWplacajacego(),
                SposobEgzekucji = dbModel.GetSposobEgzekucji()
            };
        }

        public KSQLKsiegaPieniezna[] Convert(IEnumerable<Ksp> dbModels)
        {
            if (dbModels == null)
                return null;

            // A null element converts to null and is filtered out, so the result never contains
            // nulls.
            return dbModels
                .Select(x => Convert(x))
                .Where(x => x != null)
                .ToArray();
        }
    }
}
