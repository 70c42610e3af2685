using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MoneyFlowLib.InternalDataContainers.KancelariaKomornika
{
    /// <summary>
    /// Operacje z jednego dnia
    /// </summary>
    internal class Day
    {
        /// <summary>
        /// Dzien w kalendarzu
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Lista wpłat od dłużnika
        /// </summary>
        public IEnumerable<WplataUnitExtended> SplatyDluznika { get; set; } = new WplataUnitExtended[] { };

        /// <summary>
        /// Zwroty pieniędzy od komornika na rzecz wierzyciela
        /// </summary>
        public IEnumerable<IWplataUnit> ZwrotyKomornika { get; set; } = new WplataUnit[] { };

        /// <summary>
        /// Koszty egzekucji pobrane przez komornika
        /// </summary>
        public IEnumerable<KKPobranyKosztEgzekucjiData> KosztyEgzekucji { get; set; } = new KKPobranyKosztEgzekucjiData[] { };

        /// <summary>
        /// Wpłaty zaliczki na poczet kosztów egzekucji przez wierzyciela
        /// </summary>
        public IEnumerable<KosztyWierzyciela> WplatyZaliczki { get; set; } = new KosztyWierzyciela[] { };



        /// <summary>
        /// Summary line with the day and the count of each kind of operation; the lists start
        /// empty, but a property set to null makes Count throw.
        /// </summary>
        public override string ToString()
        {
            // Built by hand as dd.MM.yyyy regardless of culture, e.g. 5 March 2024 gives
            // "05.03.2024".
            string dateString = Date.Day.ToString("00") + "." + Date.Month.ToString("00") + "." + Date.Year.ToString("0000");
            // Count() enumerates each sequence, so a lazily evaluated query assigned to a property
            // is run again here.
            string result = string.Format("Data: {0}. Wpłat dłużnika: {1}. Zwrotów od komornika: {2}. Kosztów egzekucji: {3}. Zaliczek: {4}.", dateString, SplatyDluznika.Count(), ZwrotyKomornika.Count(), KosztyEgzekucji.Count(), WplatyZaliczki.Count());
            return result;
        }
    }
}
