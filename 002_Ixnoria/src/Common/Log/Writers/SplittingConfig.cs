/*
 * Pairs a time-based splitting mode with a size limit in megabytes. Both are set once in the
 * constructor and exposed read-only, and two ready-made presets are provided.
 */
namespace Ixnoria.Common.Log.Writers
{
    /// <summary>
    /// Default: Every day. Limit of 50 megabytes.
    /// </summary>
    public class SplittingConfig
    {
        public enum ESplittingByTime
        {
            DoNotSplit,
            Minutes,
            Hours,
            Days
        }


        public SplittingConfig(ESplittingByTime modeByTime, int? megabytesAmount = null)
        {
            ModeByTime = modeByTime;
            // A missing size becomes 0 and a negative one is clamped to 0, so -5 and null both
            // give 0, while 50 stays 50.
            MegabytesAmount = megabytesAmount != null ? System.Math.Max(megabytesAmount.Value, 0) : 0;
        }

        public static SplittingConfig Default =>
            new SplittingConfig(ESplittingByTime.Days, 50);

        public static SplittingConfig NoSplitting =>
            new SplittingConfig(ESplittingByTime.DoNotSplit, null);


        public ESplittingByTime ModeByTime { get; }

        public int MegabytesAmount { get; }
    }
}
