/*
 * Serializable IStatisticDto holding one record: a name, a DateTime, a bool flag, a required count
 * and an optional count.
 */
using System;

namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    [Serializable]
    public class ReportWeryfikacjaDluznikaDto : IStatisticDto
    {
        /// <summary>
        /// Leaves NazwaWierzyciela null, both ints at 0 or null, and the date at DateTime.MinValue
        /// until the properties are assigned.
        /// </summary>
        public ReportWeryfikacjaDluznikaDto() { }

        public ReportWeryfikacjaDluznikaDto(
            string nazwaWierzyciela, 
            DateTime dataWeryfikacji, 
            bool weryfikacjaESad, 
            int iloscOsobDoWeryfikacji, 
            int? iloscBlednychDluznikow)
        {
            NazwaWierzyciela = nazwaWierzyciela;
            DataWeryfikacji = dataWeryfikacji;
            WeryfikacjaESad = weryfikacjaESad;
            IloscOsobDoWeryfikacji = iloscOsobDoWeryfikacji;
            IloscBlednychDluznikow = iloscBlednychDluznikow;
        }

        /// <summary>
        /// A reference type with no check, so it can be null or empty.
        /// </summary>
        public string NazwaWierzyciela { get; set; }
        public DateTime DataWeryfikacji { get; set; }
        public bool WeryfikacjaESad { get; set; }
        public int IloscOsobDoWeryfikacji { get; set; }
        /// <summary>
        /// Nullable, unlike IloscOsobDoWeryfikacji, so null means no value was given and is
        /// distinct from 0.
        /// </summary>
        public int? IloscBlednychDluznikow { get; set; }
    }
}
