/*
 * Turns a cash-book entry from the KK data model into the flat KKKsiegaPieniezna record that the
 * enforcement-costs input uses. Empty amounts and payer ids get defaults, and a payment date that
 * is not set falls back to the booking date. A linked split-booking entry is converted by calling
 * Convert on it, so a chain of such entries is followed to its end.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.EnforcementCosts.Convertion
{
    class KKKsiegaPienieznaConverter : ConverterBase<KsiegaPieniezna, KKKsiegaPieniezna>, IConverter<KsiegaPieniezna, KKKsiegaPieniezna>
    {
        protected override KKKsiegaPieniezna ConvertINTERNAL(KsiegaPieniezna ksp)
        {
            // The booking date, payer kind, book number and book year are read through .Value, so
            // they must be set on every entry passed in.
            var dataKsiegowania = ksp.DataKsiegowania.Value;
            // A missing payment date takes the booking date, so Data_wplaty always has a value.
            var dataWplaty = ksp.DataWplaty ?? ksp.DataKsiegowania.Value;
            var rozksiegowanaPozycja = ksp.RozksiegowanaPozycja_Truly == null ? null : Convert(ksp.RozksiegowanaPozycja_Truly);
            var result = new KKKsiegaPieniezna
            {
                Data_ksiegowania = dataKsiegowania,
                Data_wplaty = dataWplaty,
                ID_ksiega_pieniezna = ksp.ID,
                IsRozksiegowanie = ksp.IsRozksiegowanie,
                IsPozycjaStornowana = ksp.IsPozycjaStornowana
            };

            result.Kto_wplaca = ksp.KtoWplacaProcessed.Value;
            result.Suma_przychodu = (decimal)(ksp.SumaPrzychodu ?? 0);
            result.Tresc_operacji = ksp.TrescOperacji;
            result.RozksiegowanaPozycja_Faktycznie =
                rozksiegowanaPozycja;
            // The flag is inverted: an entry not loaded from the database counts as created during
            // processing.
            result.CreatedDuringProcessing = !ksp.IsDownloadedFromDB;
            result.Numer_ksiegi = ksp.NumerKsiegi.Value;
            result.Rok_ksiegi = ksp.RokKsiegi.Value;
            // A payer id of 42 stays 42, and a missing one becomes -1.
            result.Id_Osoby_wplacajacej = ksp.IdOsobaWplacajaca.HasValue ? ksp.IdOsobaWplacajaca.GetValueOrDefault() : -1;

            return result;
        }
    }
}
