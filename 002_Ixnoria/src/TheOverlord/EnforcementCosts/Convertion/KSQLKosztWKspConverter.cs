/*
 * Copies a KSQL cost-per-cash-book-entry row into KSQLKosztWKsp field by field, with no defaults
 * or checks.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Convertion
{
    class KSQLKosztWKspConverter : ConverterBase<KosztWKsp, KSQLKosztWKsp>, IConverter<KosztWKsp, KSQLKosztWKsp>
    {
        protected override KSQLKosztWKsp ConvertINTERNAL(KosztWKsp kwk)
        {
            // The source ID becomes Ident, and IdKsp keeps the link to the owning cash-book entry.
            var result = new KSQLKosztWKsp
            {
                Ident = kwk.ID,
                IdKsp = kwk.IdKsp,
                Kod = kwk.Kod,
                Kwota = kwk.Kwota,
                Vat = kwk.Vat,
            };
            return result;
        }
    }
}
