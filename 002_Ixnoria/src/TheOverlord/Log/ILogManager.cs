/*
 * Internal logging members for starting with a BuildingConfig, registering and finishing sprawy,
 * finishing overall and writing to the main consumer. FinishSprawa takes no argument, so an
 * implementation must track which sprawa is current.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;

namespace Ixnoria.TheOverlord.Log
{
    internal interface ILogManager
    {
        void StartOverlordLogging(BuildingConfig config);

        void RegisterSprawa(int id, SygnaturaSprawy sygnatura);

        void FinishSprawa();

        void FinishOverlordLogging();

        void LogInMainConsumer(string message);
    }
}
