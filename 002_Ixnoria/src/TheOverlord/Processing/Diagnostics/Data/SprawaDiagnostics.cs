/*
 * Collects the diagnostics for one Sprawa: its fixed id and sygnatura, the measurements of its
 * steps, the total time, a broken flag and any exception. Json.NET passes idSprawy and
 * sygnaturaSprawy to the constructor by matching the JsonProperty names. Sprawa and Exception are
 * not serialized.
 */
using Ixnoria.Common.Shared.DataContainers;
using Newtonsoft.Json;
using System;


namespace Ixnoria.TheOverlord.Processing.Diagnostics.Data
{
    public class SprawaDiagnostics
    {
        private Measurement[] _measurements;

        [JsonConstructor]
        internal SprawaDiagnostics(int idSprawy, SygnaturaSprawy sygnaturaSprawy)
        {
            _measurements = null;
            EntireSprawaElapsedMiliseconds = -1;
            IsBrokenSprawa = false;
            Exception = null;
            ParsedException = null;

            IdSprawy = idSprawy;
            SygnaturaSprawy = sygnaturaSprawy;
        }

        [JsonProperty("idSprawy")]
        public int IdSprawy { get; }

        [JsonProperty("sygnaturaSprawy")]
        public SygnaturaSprawy SygnaturaSprawy { get; }

        /// <summary>
        /// Excluded from JSON, so it is null after loading.
        /// </summary>
        [JsonIgnore]
        public Sprawa Sprawa { get; internal set; }

        [JsonProperty]
        public Measurement[] Measurements
        {
            get => _measurements;
            internal set
            {
                // Points each measurement's Parent back at this instance, so Measurement.IdSprawy
                // resolves here. A null array is stored as given.
                if (value != null)
                    foreach (var measurement in value)
                        measurement.Parent = this;

                _measurements = value;
            }
        }

        [JsonProperty]
        public long EntireSprawaElapsedMiliseconds { get; internal set; }

        [JsonProperty]
        public bool IsBrokenSprawa { get; internal set; }

        /// <summary>
        /// Only the ParsedException string survives a JSON round trip; this stays null after
        /// loading.
        /// </summary>
        [JsonIgnore]
        public Exception Exception { get; internal set; }

        [JsonProperty]
        public string ParsedException { get; internal set; }
    }
}
