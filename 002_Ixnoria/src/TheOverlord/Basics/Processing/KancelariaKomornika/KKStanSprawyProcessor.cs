/*
 * Maps a stored case-state integer to the case-state enum through the shared converters. When the
 * converter yields no value, the enum's zero value is returned instead of null.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika
{
    internal class KKStanSprawyProcessor : IKKStanSprawyProcessor
    {
        public EStanSprawy GetStanSprawy(int stan)
        {
            return KKCommonEnumConverters.GetStanSprawy(stan).GetValueOrDefault();
        }
    }
}
