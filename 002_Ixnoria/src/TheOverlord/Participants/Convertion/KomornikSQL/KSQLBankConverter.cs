/*
 * Maps a database Bank row to the public KSQLBank container by supplying the ConvertINTERNAL
 * override required by its ConverterBase generic base class.
 */
namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL
{
    // Nazewnictwo (reguła):
    // Klasa __BAZOWE__ + "KSQL" + NazwaBazowejKlasy + "Converter"
    // Np KSQLKontoConverter , KSQLWaluta itp,.
    internal class KSQLBankConverter : Common.Convertion.ConverterBase<DAL.KSQL.KSQLModels.Bank,
        PublicDataContainers.KomornikSQL.KSQLBank>,
        Interfaces.IKSQLBankConverter
    {
        /// <summary>
        /// ID becomes Ident, and the two bank name parts are copied separately rather than joined.
        /// dbModel is read without a null check, so this method relies on receiving a non-null row.
        /// </summary>
        protected override PublicDataContainers.KomornikSQL.KSQLBank ConvertINTERNAL(DAL.KSQL.KSQLModels.Bank dbModel)
        {
            return new PublicDataContainers.KomornikSQL.KSQLBank()
            {
                Ident = dbModel.ID,
                TypBanku = dbModel.TypBanku,
                IdentyfikatorBanku = dbModel.IdentyfikatorBanku,
                NazwaBanku1 = dbModel.NazwaBanku1,
                NazwaBanku2 = dbModel.NazwaBanku2,
            };
        }
    }
}
