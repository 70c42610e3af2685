/*
 * Converts a nullable integer case type into ETypSprawy through the GetTypSprawy extension,
 * falling back to the enum's default value whenever that extension yields null.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Conversion;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika
{
    internal class KKETypSprawyProcessor : IKKETypSprawyProcessor
    {
        public ETypSprawy Convert(int? typSprawy)
        {
            return typSprawy.GetTypSprawy() ?? default;
        }
    }
}
