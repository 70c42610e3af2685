/*
 * A serializable IStatisticDto record that carries only the signature of a case whose name was
 * edited.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer;

[Serializable]
public class ReportEditNameDto : IStatisticDto
{
	public string CaseSignature { get; set; }
	
	
	public ReportEditNameDto()
	{

	}
	
	public ReportEditNameDto(string caseSignature)
	{
		CaseSignature = caseSignature;
	}
}
