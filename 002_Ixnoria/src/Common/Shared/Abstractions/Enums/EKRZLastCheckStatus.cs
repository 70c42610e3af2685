/*
 * Check result codes, with NeverChecked at zero as the default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums;

public enum EKRZLastCheckStatus
{
    NeverChecked = 0,
    OK = 1,
    InvalidIdentifier = 2,
    KrzError = 3
}
