/*
 * Kinds of scheduled job, with Unknown as the zero default value.
 */
namespace Ixnoria.Utils.Scheduling;

public enum EJobType
{
    Unknown,
    AutomaticDebtorCheck,
    YesterdayReportClose
}
