/*
 * Serializable IStatisticDto recording a case number and year, a DateTime, two enum values from
 * Ixnoria.Common.Shared.Abstractions.Enums and a bool flag.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using System;
namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    [Serializable]
    public class ReportZweryfikowaneKodyKlauzulDto : IStatisticDto
    {
        /// <summary>
        /// With this constructor both enum properties hold their zero value and the date is
        /// DateTime.MinValue until they are set.
        /// </summary>
        public ReportZweryfikowaneKodyKlauzulDto() { }

        /// <summary>
        /// Assigns all six arguments unchanged; enum arguments are not checked, so even a value
        /// outside the named members is stored as given.
        /// </summary>
        public ReportZweryfikowaneKodyKlauzulDto(
            int nrSprawyKM, 
            int rokSprawyKM, 
            DateTime dataWeryfikacji, 
            EPrzyczynaNegatywnejWeryfikacji informacjeOWeryfikacji, 
            ESposobWeryfikacjiKoduKlauzuli sposobWeryfikacji, 
            bool czyTytulUchylony)
        {
            NrSprawyKM = nrSprawyKM;
            RokSprawyKM = rokSprawyKM;
            DataWeryfikacji = dataWeryfikacji;
            InformacjeOWeryfikacji = informacjeOWeryfikacji;
            SposobWeryfikacji = sposobWeryfikacji;
            CzyTytulUchylony = czyTytulUchylony;
        }

        public int NrSprawyKM { get; set; }
        public int RokSprawyKM { get; set; }
        public DateTime DataWeryfikacji { get; set; }
        /// <summary>
        /// Typed as EPrzyczynaNegatywnejWeryfikacji even though the property name differs from that
        /// enum's name.
        /// </summary>
        public EPrzyczynaNegatywnejWeryfikacji InformacjeOWeryfikacji { get; set; }
        public ESposobWeryfikacjiKoduKlauzuli SposobWeryfikacji { get; set; }
        public bool CzyTytulUchylony { get; set; }
    }
}
