/*
 * Serializable IStatisticDto carrying one count, LiczbaSprawESad, together with the DateTime
 * DataWykonaniaStatystyki.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    [Serializable]
    public class ReportSprawyESadCountDto : IStatisticDto
    {
        /// <summary>
        /// Leaves the count at 0 and the date at DateTime.MinValue until the properties are set,
        /// which suits serializers needing a parameterless constructor.
        /// </summary>
        public ReportSprawyESadCountDto() { }

        public ReportSprawyESadCountDto(int liczbaSprawESad, DateTime dataWykonaniaStatystyki)
        {
            LiczbaSprawESad = liczbaSprawESad;
            DataWykonaniaStatystyki = dataWykonaniaStatystyki;
        }

        public int LiczbaSprawESad { get; set; }
        public DateTime DataWykonaniaStatystyki { get; set; }
    }
}
