/*
 * Delivery states for a GSM message, with Pending at zero as the default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums;

public enum EGSMMessageStatus
{
    Pending = 0,
    Send = 1,
    SendFailed = 2,
    ReportRecieved = 3,
    Simulated = 4,
    FailedToPrepare = 5,
    FailedNoModem = 6
}
