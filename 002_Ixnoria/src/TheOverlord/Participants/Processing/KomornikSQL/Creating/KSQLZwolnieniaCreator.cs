/*
 * Maps each KSQLZwolnienie to a Zwolnienie, copying its dates and amount and converting its type
 * through KSQLCommonEnumConverters.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating
{
    internal class KSQLZwolnieniaCreator : IKSQLZwolnieniaCreator
    {
        public List<Zwolnienie> CreateZwolnienia(IEnumerable<KSQLZwolnienie> zwolnienia)
        {
            // Select on a null input throws ArgumentNullException. ToList runs the whole
            // conversion here rather than later.
            List<Zwolnienie> ksqlZwolnienia = zwolnienia.Select(ksqlZwolnienie =>
            {
                // If the converter yields a nullable with no value, .Value throws
                // InvalidOperationException, and the whole call fails instead of skipping that
                // entry.
                var typZwolnienia = KSQLCommonEnumConverters.GetTypZwolnienia(ksqlZwolnienie.TypZwolnienia).Value;
                var zwolnienie = new Zwolnienie()
                {
                    PoczatekObowiazywania = ksqlZwolnienie.PoczatekObowiazywania,
                    KoniecObowiazywania = ksqlZwolnienie.KoniecObowiazywania,
                    KwotaZwolnienia = ksqlZwolnienie.KwotaZwolnienia,
                    TypZwolnienia = typZwolnienia
                };

                return zwolnienie;
            }).ToList();

            return ksqlZwolnienia;
        }
    }
}
