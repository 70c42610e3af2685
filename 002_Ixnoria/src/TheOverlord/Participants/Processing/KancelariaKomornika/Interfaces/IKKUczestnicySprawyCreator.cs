/*
 * Declares building the whole UczestnicySprawy container from a single KKUczestnicyInputData
 * argument.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKUczestnicySprawyCreator
    {
        UczestnicySprawy CreateUczestnicySprawy(KKUczestnicyInputData input);
    }
}
