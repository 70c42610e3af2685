/*
 * Declares analysing the ulica string into an UlicaSkrot result.
 */
using Ixnoria.TheOverlord.Participants.InternalDataContainers;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLAdresUlicaAnalyzer
    {
        UlicaSkrot Analyze(string ulica);
    }
}
