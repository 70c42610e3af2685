/*
 * A serializable IStatisticDto record for one received document, with an optional link to a
 * related one.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
	[Serializable]
	public class ReportOdebranePismoDto: IStatisticDto
	{
		public virtual string IdPisma { get; set; }
		public virtual string? IdPismaPowiazanego { get; set; }

		public virtual short TypPisma { get; set; }
		public virtual short? TypPismaPowiazanego { get; set; }

		/// <summary>
		/// IdPisma starts empty and TypPisma starts at -1 rather than 0. The related fields start
		/// null, which means there is no linked entry.
		/// </summary>
		public ReportOdebranePismoDto()
		{
			IdPisma = String.Empty;
			IdPismaPowiazanego = null;

			TypPisma = -1;
			TypPismaPowiazanego = null;
		}
	}
}
