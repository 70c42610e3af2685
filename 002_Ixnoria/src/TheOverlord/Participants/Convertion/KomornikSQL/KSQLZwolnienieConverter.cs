/*
 * Maps an exemption row to a KSQLZwolnienie through the ConvertINTERNAL override of ConverterBase,
 * renaming Typ, Kwota and the two dates.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using KSQL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL
{
    internal class KSQLZwolnienieConverter : ConverterBase<KSQL.Zwolnienie, KSQLZwolnienie>, IKSQLZwolnienieConverter
    {
        protected override KSQLZwolnienie ConvertINTERNAL(KSQL.Zwolnienie dbModel)
        {
            // A missing Kwota becomes zero through GetValueOrDefault, while both dates are copied
            // as they are.
            return new KSQLZwolnienie()
            {
                TypZwolnienia = dbModel.Typ,
                KwotaZwolnienia = dbModel.Kwota.GetValueOrDefault(),
                PoczatekObowiazywania = dbModel.DataPoczatkowa,
                KoniecObowiazywania = dbModel.DataKoncowa
            };
        }
    }
}
