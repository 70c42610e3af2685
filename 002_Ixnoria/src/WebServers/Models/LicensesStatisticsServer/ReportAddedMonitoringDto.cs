/*
 * A serializable IStatisticDto record for one added monitoring: the case signature, two day
 * numbers and when it was added.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer;

[Serializable]
public class ReportAddedMonitoringDto : IStatisticDto
{
	public string CaseSignature { get; set; }
	public int DayInMonth { get; set; }
	public int DayInterval { get; set; }
	public DateTime AdditionTime { get; set; }
	
	
	
	public ReportAddedMonitoringDto()
	{

	}
	
	/// <summary>
	/// Copies the arguments unchecked, so DayInMonth and DayInterval take any int, including zero
	/// or negatives.
	/// </summary>
	public ReportAddedMonitoringDto(string caseSignature, int dayInMonth, int dayInterval, DateTime additionTime)
	{
		CaseSignature = caseSignature;
		DayInMonth = dayInMonth; 
		DayInterval = dayInterval;
		AdditionTime = additionTime;
	}
}
