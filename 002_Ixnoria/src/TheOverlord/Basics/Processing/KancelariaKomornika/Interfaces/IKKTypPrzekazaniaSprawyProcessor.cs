/*
 * Declares how a nullable rodzajWznowienia code is turned into one TypyPrzekazaniaSprawy object.
 */
using Ixnoria.Common.Shared.DataContainers;


namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces
{
    internal interface IKKTypPrzekazaniaSprawyProcessor
    {
        public TypyPrzekazaniaSprawy Process(int? rodzajWznowienia);
    }
}
