/*
 * A serializable IStatisticDto record that holds NrSprawyKM, RokSprawyKM, the annotation time and
 * an ERodzajCzynnosciAdnotacji value for the statistics report.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer;

[Serializable]
public class ReportAddedAdnotacjeDto : IStatisticDto
{
	/// <summary>
	/// Leaves the ints at 0, the time at DateTime.MinValue and the enum at its zero value, so the
	/// setters must fill it.
	/// </summary>
	public ReportAddedAdnotacjeDto()
	{
	}

	public ReportAddedAdnotacjeDto(int nrSprawyKM, int rokSprawyKM, DateTime czasAdnotacji, ERodzajCzynnosciAdnotacji rodzajAdnotacji)
	{
		NrSprawyKM = nrSprawyKM;
		RokSprawyKM = rokSprawyKM;
		CzasAdnotacji = czasAdnotacji;
		RodzajAdnotacji = rodzajAdnotacji;
	}
	
	
	public int NrSprawyKM { get; set; }
	public int RokSprawyKM { get; set; }
	public DateTime CzasAdnotacji { get; set; }
	public ERodzajCzynnosciAdnotacji RodzajAdnotacji { get; set; }
}
