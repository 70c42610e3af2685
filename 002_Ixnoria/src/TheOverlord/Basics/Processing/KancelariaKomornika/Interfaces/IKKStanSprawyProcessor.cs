/*
 * Declares a mapping from a non-nullable integer stan to an EStanSprawy value.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;


namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces
{
    internal interface IKKStanSprawyProcessor
    {
        public EStanSprawy GetStanSprawy(int stan);
    }
}
