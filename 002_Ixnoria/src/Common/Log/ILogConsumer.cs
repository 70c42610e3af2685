/*
 * Subscribes to log producers and can pause and resume consuming them, with IsPaused reporting
 * which state is current.
 */
namespace Ixnoria.Common.Log
{
    public interface ILogConsumer
    {
        bool IsPaused { get; }

        void Subscribe(ILogProducer logger);

        void Unsubscribe(ILogProducer logger);

        void UnsubscribeAll();

        void Pause();

        void Resume();
    }
}
