/*
 * Base for a single timed measurement. It stores the elapsed TimeSpan and derives whole
 * milliseconds from it at the moment it is set.
 */
using System;
using Newtonsoft.Json;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data
{
    public abstract class SingleDignosticsBase
    {
        private TimeSpan _elapsedTime;
        private long _elapsedMiliseconds;

        protected SingleDignosticsBase(TimeSpan elapsedTime)
        {
            ElapsedTime = elapsedTime;
        }
        
        public TimeSpan ElapsedTime
        {
            get => _elapsedTime;
            private set
            {
                _elapsedTime = value;
                // The cast drops the fraction, so 12.9 ms is stored as 12.
                ElapsedMiliseconds = (long)value.TotalMilliseconds;
            }
        }

        /// <summary>
        /// Only ElapsedTime is serialized. The milliseconds value is recomputed from it whenever
        /// ElapsedTime is set.
        /// </summary>
        [JsonIgnore]
        public long ElapsedMiliseconds
        {
            get => _elapsedMiliseconds;
            private set => _elapsedMiliseconds = value;
        }
    }
}
