/*
 * A serializable IStatisticDto record that holds a single count of monitored debtors.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer;

[Serializable]
public class ReportNumberOfMonitoredDebtorsDto : IStatisticDto
{
	public int NumberOfDebtors { get; set; }
	
	
	/// <summary>
	/// NumberOfDebtors stays 0 until it is set.
	/// </summary>
	public ReportNumberOfMonitoredDebtorsDto()
	{
		
	}
	
	public ReportNumberOfMonitoredDebtorsDto(int numberOfDebtors)
	{
		NumberOfDebtors = numberOfDebtors;
	}
}
