/*
 * Turns a nullable KK title type code into an ETypTytuluWykonawczego by handing it to the shared
 * KKCommonEnumConverters.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Conversion;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Processors
{
    internal class KKTypTytuluWykonawczegoProcessor
        : IKKTypTytuluWykonawczegoProcessor
    {
        public ETypTytuluWykonawczego Convert(int? typTytuluCode)
        {
            // The code, null included, goes through unchanged. Its result, or any exception, comes
            // only from KKCommonEnumConverters.
            var typTytulu = KKCommonEnumConverters.GetTypTytuluWykonawczego(typTytuluCode);

            return typTytulu;
        }
    }
}
