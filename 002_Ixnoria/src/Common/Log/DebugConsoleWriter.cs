/*
 * Prints log messages from any number of subscribed producers to the console unless paused.
 * Subscribe attaches OnLogProduced to a producer's LogProduced event and records the producer in a
 * list, so Unsubscribe and UnsubscribeAll can detach exactly the handlers that were added. The
 * pause flag is only checked when an event arrives, so a direct WriteLog call still prints while
 * paused.
 */
using Ixnoria.Common.Log.Interfaces;
using System;
using System.Collections.Generic;

namespace Ixnoria.Common.Log
{
    public class DebugConsoleWriter : ILogHandler
    {
        public bool IsPaused => _isPaused;


        private readonly List<ILogProducer> _subscribedProducers;
        private bool _isPaused;

        public DebugConsoleWriter()
        {
            _subscribedProducers = new List<ILogProducer>();
        }

        public void Pause()
        {
            _isPaused = true;
        }

        public void Resume()
        {
            _isPaused = false;
        }

        public void Subscribe(ILogProducer logger)
        {
            // The unlocked check is only a quick exit. The check is repeated under the lock so
            // that two threads subscribing the same producer at once attach the handler a single
            // time.
            if (_subscribedProducers.Contains(logger))
                return;

            lock (_subscribedProducers)
            {
                if (_subscribedProducers.Contains(logger))
                    return;

                logger.LogProduced += OnLogProduced;
                _subscribedProducers.Add(logger);
            }
        }

        public void Unsubscribe(ILogProducer logger)
        {
            if (!_subscribedProducers.Contains(logger))
                return;

            lock (_subscribedProducers)
            {
                if (!_subscribedProducers.Contains(logger))
                    return;

                logger.LogProduced -= OnLogProduced;
                _subscribedProducers.Remove(logger);
            }
        }

        public void UnsubscribeAll()
        {
            lock (_subscribedProducers)
            {
                foreach (var item in _subscribedProducers)
                    item.LogProduced -= OnLogProduced;

                _subscribedProducers.Clear();
            }
        }

        public void WriteLog(string message)
        {
            Console.WriteLine(message);
        }

        /// <summary>
        /// Events raised while paused are dropped, not queued for later.
        /// </summary>
        private void OnLogProduced(Log args)
        {
            if (!_isPaused)
                WriteLog(args.Message);
        }
    }
}
