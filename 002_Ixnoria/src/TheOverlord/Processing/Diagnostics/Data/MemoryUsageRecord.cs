/*
 * Captures four memory sizes at a named processing point, together with the elapsed time at which
 * they were taken. ElapsedMiliseconds is the stored value, and ElapsedTime is derived from it.
 * Only the milliseconds go to JSON, and deserialization rebuilds the TimeSpan through the setter.
 */
using Ixnoria.Utils;
using Newtonsoft.Json;
using System;

namespace Ixnoria.TheOverlord.Processing.Diagnostics.Data
{
    public class MemoryUsageRecord
    {
        public enum EPointOfProcessing
        {
            AutomaticMeasure,
            BeforeDownloadingData,
            AfterDownloadingData,
            AfterEntireOperation
        }

        private long _elapsedMiliseconds;

        public MemoryUsageRecord()
        {
            // Writes the field directly, bypassing the setter, so ElapsedTime stays TimeSpan.Zero
            // until a value is assigned.
            _elapsedMiliseconds = -1;
        }

        [JsonProperty]
        public long ElapsedMiliseconds
        {
            get => _elapsedMiliseconds;
            internal set
            {
                _elapsedMiliseconds = value;
                // Keeps both views in step; for example, 1500 gives an ElapsedTime of 1.5 seconds.
                ElapsedTime = TimeSpan.FromMilliseconds(value);
            }
        }

        [JsonIgnore]
        public TimeSpan ElapsedTime { get; private set; }

        [JsonProperty]
        public EPointOfProcessing PointOfProcessing { get; internal set; }

        [JsonProperty]
        public MemorySize TaskManagerMemoryUsage { get; internal set; }

        [JsonProperty]
        public MemorySize GarbageCollectorTotalMemory { get; internal set; }

        [JsonProperty]
        public MemorySize ProcessWorkingSet64 { get; internal set; }

        [JsonProperty]
        public MemorySize PrivateMemorySize64 { get; internal set; }
    }
}
