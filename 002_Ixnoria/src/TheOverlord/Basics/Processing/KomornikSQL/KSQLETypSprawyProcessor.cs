/*
 * Adapts KSQLCommonEnumConverters.GetTypSprawy to IKSQLETypSprawyProcessor, passing a possibly
 * null typSprawy straight through with no handling of its own.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using System;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL;

internal class KSQLETypSprawyProcessor : IKSQLETypSprawyProcessor
{
    public ETypSprawy Convert(int? typSprawy)
    {
        var sprawaType = KSQLCommonEnumConverters.GetTypSprawy(typSprawy);
        return sprawaType;
    }
}
