/*
 * Report states numbered 0–4, with Monitoring as the zero default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum EReportStatus
    {
        Monitoring = 0,
        FullyPaid = 1,
        PartiallyPaid = 2,
        NoPayment = 3,
        SprawaNieczynna = 4
    }
}
