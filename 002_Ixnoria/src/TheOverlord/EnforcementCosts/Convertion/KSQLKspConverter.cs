/*
 * Maps a KSQL cash-book entry to KSQLKsp. The payer's name and id come from the first linked
 * payer, and the payer type and enforcement method come from helper methods on the entry.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using System.Linq;

namespace Ixnoria.TheOverlord.EnforcementCosts.Convertion
{
    class KSQLKspConverter : ConverterBase<Ksp, KSQLKsp>, IConverter<Ksp, KSQLKsp>
    {
        protected override KSQLKsp ConvertINTERNAL(Ksp ksp)
        {
            var typ = ksp.GetTypWplacajacego();
            // A null or empty payer list, or a first payer with no linked participant, gives an
            // empty name here and -1 as the id below.
            var nazwa = ksp.KspWplacajacy?.Any() != true ? string.Empty : ksp.KspWplacajacy.First().IdUczestnikaNavigation?.NazwaRazem ?? string.Empty;
            var id = ksp.KspWplacajacy?.Any() != true ? -1 : ksp.KspWplacajacy.First().IdUczestnikaNavigation?.ID ?? -1;
            var sposob = ksp.GetSposobEgzekucji();

            var result = new KSQLKsp
            {
                DataWplaty = ksp.DataKsiegowania,
                DataKsiegowania = ksp.DataKsiegowania,
                Ident = ksp.ID,
                CreatedDuringProcessing = !ksp.IsDownloadedFromDB,
                IsPozycjaStornowana = ksp.IsPozycjaStornowana,
                Lp = ksp.Lp,
                RokKsiegi = ksp.Rok,
                NazwaWplacajacego = nazwa,
                TypWplacajacego = typ,
                SposobEgzekucji = sposob,
                SumaPrzychodu = ksp.SumaPrzychodu,
                Id_uczestnika_wplacajacego = id
            };

            return result;
        }
    }
}
