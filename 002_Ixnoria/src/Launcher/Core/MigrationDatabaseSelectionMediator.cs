namespace Ixnoria.Launcher.Core
{
    /// <summary>
    /// The organization setting through which the launchers of one office share the Ixnoria
    /// database they migrate.
    /// </summary>
    public static class MigrationDatabaseSelectionMediator
    {
        public const string SettingKey = "IxnoriaDatabaseConfiguration";
    }
}
