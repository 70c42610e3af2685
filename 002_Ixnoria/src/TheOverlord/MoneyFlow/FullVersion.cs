namespace Ixnoria.TheOverlord.MoneyFlow
{
    /// <summary>
    /// The version of the money-flow engine, written to its log.
    /// </summary>
    internal static class FullVersion
    {
        public static string Version { get; } = typeof(FullVersion).Assembly.GetName().Version?.ToString();
    }
}
