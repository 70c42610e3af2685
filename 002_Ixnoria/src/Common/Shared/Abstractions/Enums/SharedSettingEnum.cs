/*
 * Names groups of shared settings; values run in declared order, from OldIxnoria at zero to None,
 * which is last.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums;

public enum SharedSettingEnum
{
    OldIxnoria,
    ThirdPartyDatabase,
    ThirdPartyDatabaseSkany,
    ThirdPartyDatabaseSzablony,
    ThirdPartyApplication,
    ClientMail,
    Ognivo,
    EPU,
    QualifiedSignature,
    Common,
    ZusCredentials,
    Templates,
    Tasks,
    None
}
