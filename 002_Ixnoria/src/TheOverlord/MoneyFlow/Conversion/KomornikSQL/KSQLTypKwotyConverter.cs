/*
 * Turns a nullable typKwoty code into an ERodzajWplaty, returning NIEZNANY for null or undefined
 * codes and otherwise casting to ETypKwotyKSQL for GetRodzajWplaty.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

using static Ixnoria.TheOverlord.DAL.KSQL.Conversion.KSQLCommonEnumConverters;

using dbModels = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using publicModels = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    internal class KSQLTypKwotyConverter
    {
        public ERodzajWplaty Convert(int? typKwoty, bool? czyZaliczkaSadu = null)
        {
            // A null code short-circuits to NIEZNANY before any enum check.
            if (typKwoty == null)
            {
                return ERodzajWplaty.NIEZNANY;
            }

            // Codes not defined in ETypKwotyKSQL give NIEZNANY before the lookup, so GetRodzajWplaty
            // only ever gets defined codes.
            if (Enum.IsDefined(typeof(ETypKwotyKSQL), typKwoty.Value) == false)
            {
                return ERodzajWplaty.NIEZNANY;
            }

            // A null czyZaliczkaSadu is passed as false, so omitting the argument and passing null
            // behave the same.
            return GetRodzajWplaty((ETypKwotyKSQL)typKwoty.Value, czyZaliczkaSadu ?? false);
        }
    }
}
