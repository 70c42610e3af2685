/*
 * Converts a KSQL integer state code into EStanSprawy by delegating to
 * KSQLCommonEnumConverters.GetStanSprawy. It exposes this through IKSQLStanSprawyProcessor for the
 * history creator.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL;

internal class KSQLStanSprawyProcessor:IKSQLStanSprawyProcessor
{
    public EStanSprawy GetStanSprawy(int stan)
    {
        EStanSprawy stanSprawy = KSQLCommonEnumConverters.GetStanSprawy(stan);

        return stanSprawy;
    }
}
