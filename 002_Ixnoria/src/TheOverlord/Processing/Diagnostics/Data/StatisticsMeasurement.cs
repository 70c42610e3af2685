using Newtonsoft.Json;


namespace Ixnoria.TheOverlord.Processing.Diagnostics.Data
{
    /// <summary>
    /// Summarizes the times of every measurement of one EMeasurementType: average, median, longest
    /// and shortest, plus the Measurement objects at both extremes. Values enter only through the
    /// constructor, which Json.NET also uses on load, matching parameters by name. Each extreme
    /// Measurement carries its Parent, so the Sprawa behind it can be traced.
    /// </summary>
    public class StatisticsMeasurement
    {
        [JsonConstructor]
        internal StatisticsMeasurement(
            EMeasurementType type,
            long average,
            long mediana,
            long longest,
            long shortest,
            Measurement[] measurementsWithLongestTime,
            Measurement[] measurementsWithShortestTime)
        {
            Type = type;
            Average = average;
            Mediana = mediana;
            Longest = longest;
            Shortest = shortest;
            MeasurementsWithLongestTime = measurementsWithLongestTime;
            MeasurementsWithShortestTime = measurementsWithShortestTime;
        }

        public EMeasurementType Type { get; }

        public long Average { get; }

        public long Mediana { get; }

        public long Longest { get; }

        public long Shortest { get; }

        public Measurement[] MeasurementsWithLongestTime { get; }

        public Measurement[] MeasurementsWithShortestTime { get; }
    }
}
