/*
 * Initialization stages with implicit values in declaration order. Reordering members changes
 * their numbers.
 */
namespace Ixnoria.Launcher.Core;

public enum InitializationStatusEnum
{
    Unknown,
    FirstRun,
    CheckingProtocol,
    CheckingForUpdate,
    CheckingIxnoriaDatabase,
    VerifingLicense,
    InitializationEnded,
    ThirdPartyDatabaseCheck,
    ThirdPartyDatabaseDataCheck,
    InitializingConfiguration,
    VerifingConfiguration,
    AuthenticatedCheck,
    ClientMailCheck,
    CustomConfiguration,
    WelcomeCheck,
    DbSchemaGuardRun,
    ConfigurationStateCheck,
    /// <summary>
    /// None is an alias for Unknown (0), so the two compare equal.
    /// </summary>
    None = Unknown
}
