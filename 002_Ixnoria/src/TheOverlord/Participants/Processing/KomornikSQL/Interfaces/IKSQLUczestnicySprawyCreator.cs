/*
 * Declares building the whole UczestnicySprawy container from a single KSQLUczestnicyInputData
 * argument.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLUczestnicySprawyCreator
    {
        UczestnicySprawy CreateUczestnicySprawy(KSQLUczestnicyInputData input);
    }
}
