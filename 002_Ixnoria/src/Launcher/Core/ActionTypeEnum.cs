/*
 * Action kinds with implicit values in declaration order, from InitializationStarted at 0.
 * Inserting a member shifts the number of every member after it.
 */
namespace Ixnoria.Launcher.Core;

public enum ActionTypeEnum
{
    InitializationStarted,
    ProtocolNotFound,
    FirstProgramRun,
    IxnoriaMigrationFailed,
    IxnoriaDatabaseNameForMigrationNeeded,
    AuthorizationRequired,
    RegistrationRequired,
    ThirdPartyDbRequired,
    ApplicationInit,
    UnhandledException,
    ThirdPartyDbRequiredAfterFail,
    PasswordResetRequired,
    PasswordResetAmbiguityResolveRequired
}
