/*
 * Copies a KSQL case-level cost row into KSQLKosztWSprawie field by field, with no defaults or
 * checks.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Convertion
{
    class KSQLKosztWSprawieConverter : ConverterBase<KosztWSprawie, KSQLKosztWSprawie>, IConverter<KosztWSprawie, KSQLKosztWSprawie>
    {
        protected override KSQLKosztWSprawie ConvertINTERNAL(KosztWSprawie kws)
        {
            // The source ID becomes Ident, and the code, amount and VAT are copied as they are.
            var result = new KSQLKosztWSprawie
            {
                Ident = kws.ID,
                Kod = kws.Kod,
                Kwota = kws.Kwota,
                Vat = kws.Vat
            };

            return result;
        }
    }
}
