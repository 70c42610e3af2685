/*
 * Maps a nullable resumption-method code to a case-transfer type through the shared converters. A
 * null code is passed straight to the converter, which decides what a missing code means.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika
{
    internal class KKTypPrzekazaniaSprawyProcessor : IKKTypPrzekazaniaSprawyProcessor
    {
        public TypyPrzekazaniaSprawy Process(int? sposobWznowienia)
        {
            var typ = KKCommonEnumConverters.GetTypyPrzekazaniaSprawy(sposobWznowienia);

            return typ;
        }
    }
}
