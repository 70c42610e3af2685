namespace Ixnoria.Launcher.Common
{
    /// <summary>
    /// Process and folder names of the activators that the launcher replaces; the first run stops
    /// them and renames their folders.
    /// </summary>
    public static class Constants
    {
        public const string AKTYWATOR = "Aktywator";
        public const string AKTYWATOR_NOWICJUSZ = "AktywatorNowicjusz";
    }
}
