/*
 * A serializable IStatisticDto record that pairs a case signature with the EMonitoringEditType of
 * one edit.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer;

[Serializable]
public class ReportEditMonitoringDto : IStatisticDto
{
	public string CaseSignature { get; set; }
	public EMonitoringEditType EditType { get; set; }
	
	public ReportEditMonitoringDto()
	{

	}
	
	/// <summary>
	/// editType comes before caseSignature here, so positional callers must keep this order.
	/// </summary>
	public ReportEditMonitoringDto(EMonitoringEditType editType, string caseSignature)
	{
		CaseSignature = caseSignature;
		EditType = editType;
	}
}
