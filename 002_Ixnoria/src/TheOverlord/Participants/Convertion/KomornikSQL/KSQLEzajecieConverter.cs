/*
 * Maps a database PismoZajecie row to the public KSQLEzajecie container through the
 * ConvertINTERNAL override used by its ConverterBase generic base class.
 */
namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL
{
    // Nazewnictwo (reguła):
    // Klasa __BAZOWE__ + "KSQL" + NazwaBazowejKlasy + "Converter"
    // Np KSQLKontoConverter , KSQLWaluta itp,.
    internal class KSQLEzajecieConverter : Common.Convertion.ConverterBase<DAL.KSQL.KSQLModels.PismoZajecie,
            PublicDataContainers.KomornikSQL.KSQLEzajecie>,
        Interfaces.IKSQLEzajecieConverter
    {
        /// <summary>
        /// Dates, Guid and KodOgnivo are copied as they are, and ID becomes Ident. TypKir is
        /// converted to its string form, and a null TypKir stays null rather than becoming an empty
        /// string. dbModel is read without a null check.
        /// </summary>
        protected override PublicDataContainers.KomornikSQL.KSQLEzajecie ConvertINTERNAL(DAL.KSQL.KSQLModels.PismoZajecie dbModel)
        {
            return new PublicDataContainers.KomornikSQL.KSQLEzajecie()
            {
                DataNotyfikacji = dbModel.DataNotyfikacji,
                DataOdpowiedzi = dbModel.DataOdpowiedzi,
                DataWyslania = dbModel.DataWyslania,
                Guid = dbModel.Guid,
                Ident = dbModel.ID,
                KodOgnivo = dbModel.KodOgnivo,
                TypPisma = dbModel.TypKir?.ToString()
            };
        }
    }
}
