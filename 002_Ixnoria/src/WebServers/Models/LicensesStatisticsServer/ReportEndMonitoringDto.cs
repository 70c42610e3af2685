/*
 * A serializable IStatisticDto record for one ended monitoring: the case signature, two paid
 * percentages, the end time and the scheduled payment day.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer;

[Serializable]
public class ReportEndMonitoringDto : IStatisticDto
{
	public string CaseSignature { get; set; }
	/// <summary>
	/// Both percentages are decimal and have no bounds check, so any value passes through.
	/// </summary>
	public decimal InstallmentPayedPercentage { get; set; }
	public decimal CasePayedPercentage { get; set; }
	public DateTime EndTime { get; set; }
	public DateTime ScheduledPaymentDay { get; set; }
	
	
	/// <summary>
	/// Leaves CaseSignature null, the percentages at 0 and both dates at DateTime.MinValue.
	/// </summary>
	public ReportEndMonitoringDto()
	{

	}
	
	public ReportEndMonitoringDto(string caseSignature, decimal installmentPayedPercentage, decimal casePayedPercentage, DateTime endTime, DateTime scheduledPaymentDay)
	{
		CaseSignature = caseSignature;
		InstallmentPayedPercentage = installmentPayedPercentage;
		CasePayedPercentage = casePayedPercentage;
		EndTime = endTime;
		ScheduledPaymentDay = scheduledPaymentDay;
	}
}
