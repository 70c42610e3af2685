/*
 * Holds fixed defaults for timing intervals, the download portion size, the parallel thread count
 * and a raw repo storage path, all assigned once in the static constructor.
 */
using Ixnoria.Utils;
using System.IO;

namespace Ixnoria.TheOverlord.Configuration.ModuleSettings;

internal static class Defaults
{
    public static readonly int MEMORY_USAGE_DIAGNOSTICS_INTERVAL_MILISECONDS;

    public static readonly int PARALLEL_PROCESSING_AWAITING_INTERVAL_MILISECONDS;

    public static readonly int DOWNLOADING_DATA_PORTION;

    public static readonly int MAX_PARALLEL_THREADS_DEFAULT;

    public static readonly string RAW_REPOS_PATH_DEFAULT;

    static Defaults()
    {
        MEMORY_USAGE_DIAGNOSTICS_INTERVAL_MILISECONDS = 1000;

        PARALLEL_PROCESSING_AWAITING_INTERVAL_MILISECONDS = 10;

        DOWNLOADING_DATA_PORTION = 50000;

        MAX_PARALLEL_THREADS_DEFAULT = 3;
        // Built from MyPath.Instance when this class is first accessed, so it reflects that
        // singleton's state at that moment.
        RAW_REPOS_PATH_DEFAULT = Path.Combine(MyPath.Instance.AppParentPathString, "raw_repos_storage", "ERROR_log_raw_repos.json");
    }
}
