/*
 * A serializable IStatisticDto record that holds NrSprawy, RokSprawy, an annotation time, a
 * decision kind and a count of sent items.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer;

[Serializable]
public class ReportPostanowieniaDto : IStatisticDto
{
	public int NrSprawy { get; set; }
	public int RokSprawy { get; set; }
	public DateTime CzasAdnotacji { get; set; }
	/// <summary>
	/// A plain int, not an enum, so any value is accepted and its meaning lives outside this class.
	/// </summary>
	public int RodzajPostanowienia { get; set; }
	public int IloscWyslanychUchylenZajeciaWierzytelnosci { get; set; }

	public ReportPostanowieniaDto()
	{
		
	}
	
	/// <summary>
	/// Copies all five arguments as given, with no checks on ranges or signs.
	/// </summary>
	public ReportPostanowieniaDto(int nrSprawy, int rokSprawy, DateTime czasAdnotacji, int rodzajPostanowienia, int iloscWyslanychUchylenZajeciaWierzytelnosci)
	{
		NrSprawy = nrSprawy;
		RokSprawy = rokSprawy;
		CzasAdnotacji = czasAdnotacji;
		RodzajPostanowienia = rodzajPostanowienia;
		IloscWyslanychUchylenZajeciaWierzytelnosci = iloscWyslanychUchylenZajeciaWierzytelnosci;
	}
}
