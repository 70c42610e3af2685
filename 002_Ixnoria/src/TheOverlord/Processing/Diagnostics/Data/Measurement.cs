/*
 * Records one timed step of a given EMeasurementType inside a Sprawa. IdSprawy and SygnaturaSprawy
 * are read through Parent rather than stored.
 */
using Ixnoria.Common.Shared.DataContainers;
using Newtonsoft.Json;


namespace Ixnoria.TheOverlord.Processing.Diagnostics.Data
{
    public class Measurement
    {
        [JsonConstructor]
        internal Measurement()
        {
            
        }

        [JsonProperty]
        public long Miliseconds { get; internal set; }

        [JsonProperty]
        public SprawaDiagnostics Parent { get; internal set; }

        /// <summary>
        /// Gives -1 while Parent is unset; SprawaDiagnostics.Measurements sets Parent when an array
        /// is assigned.
        /// </summary>
        [JsonIgnore]
        public int IdSprawy => Parent?.IdSprawy ?? -1;

        [JsonIgnore]
        public SygnaturaSprawy SygnaturaSprawy => Parent?.SygnaturaSprawy;

        [JsonProperty]
        public EMeasurementType Type { get; internal set; }
    }
}
