/*
 * Declares a mapping from a nullable integer code to an ETypSprawy value.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;


namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces
{
    internal interface IKKETypSprawyProcessor
    {
        public ETypSprawy Convert(int? typSprawy);
    }
}
