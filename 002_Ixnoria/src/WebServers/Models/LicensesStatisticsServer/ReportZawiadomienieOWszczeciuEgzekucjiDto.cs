/*
 * Serializable IStatisticDto pairing a case number and year with a list of
 * ReportRodzajeZawiadomienDto entries.
 */
using System;
using System.Collections.Generic;
namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    [Serializable]
    public class ReportZawiadomienieOWszczeciuEgzekucjiDto : IStatisticDto
    {
        /// <summary>
        /// RodzajeZawiadomienia stays null after this constructor, not an empty list.
        /// </summary>
        public ReportZawiadomienieOWszczeciuEgzekucjiDto() { }

        public ReportZawiadomienieOWszczeciuEgzekucjiDto(int nrSprawy, int rokSprawy, List<ReportRodzajeZawiadomienDto> rodzajeZawiadomienia)
        {
            NrSprawy = nrSprawy;
            RokSprawy = rokSprawy;
            // Stores the caller's list reference itself, not a copy, so later changes to that list
            // show through this property.
            RodzajeZawiadomienia = rodzajeZawiadomienia;
        }

        public int NrSprawy { get; set; }
        public int RokSprawy { get; set; }
        public List<ReportRodzajeZawiadomienDto> RodzajeZawiadomienia { get; set; }
    }
}
