/*
 * Declares a mapping from a nullable integer code to an ETypTytuluWykonawczego value.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;


namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces
{
    internal interface IKKTypTytuluWykonawczegoProcessor
    {
        public ETypTytuluWykonawczego Convert(int? typTytuluCode);
    }
}
