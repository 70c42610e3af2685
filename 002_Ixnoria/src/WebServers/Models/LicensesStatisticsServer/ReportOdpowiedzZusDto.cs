/*
 * Two serializable IStatisticDto records: a response date with a list of per-type counts, each of
 * which pairs an EOdpowiedzZusType with an Amount.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
	[Serializable]
	public class ReportOdpowiedzZusDto : IStatisticDto
	{
		public virtual DateTime DataOdpowiedzi { get; set; }

		/// <summary>
		/// Nothing initializes this list, so it stays null until assigned and readers must check
		/// before iterating.
		/// </summary>
		public virtual List<ReportOdpowiedzZusSingleTypeDto> TypyOdpowiedzi { get; set; }
	}

	[Serializable]
	public class ReportOdpowiedzZusSingleTypeDto : IStatisticDto
	{
		public virtual int Amount { get; set; }
		public virtual Ixnoria.Domain.Zus.EOdpowiedzZusType Type { get; set; }
	}
}
