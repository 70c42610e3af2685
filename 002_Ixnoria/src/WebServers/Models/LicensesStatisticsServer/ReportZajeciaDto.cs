/*
 * Serializable IStatisticDto recording a case number and year, an int kind code and the DateTime
 * it happened.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    [Serializable]
    public class ReportZajeciaDto : IStatisticDto
    {
        public ReportZajeciaDto() { }

        /// <summary>
        /// Copies each argument straight into its property with no validation, so any int and any
        /// date are accepted.
        /// </summary>
        public ReportZajeciaDto(int nrSprawy, int rokSprawy, int rodzajZajecia, DateTime dataDokonaniaZajecia)
        {
            NrSprawy = nrSprawy;
            RokSprawy = rokSprawy;
            RodzajZajecia = rodzajZajecia;
            DataDokonaniaZajecia = dataDokonaniaZajecia;
        }

        public int NrSprawy { get; set; }
        public int RokSprawy { get; set; }
        /// <summary>
        /// Plain int rather than an enum, so no set of allowed values is enforced here.
        /// </summary>
        public int RodzajZajecia { get; set; }
        public DateTime DataDokonaniaZajecia { get; set; }
    }
}
