/*
 * Plain settable data for one claim record: an id, a due date, two decimal amounts, an array of
 * rate entries, a flag and several nullable integer codes, with no behaviour of its own.
 */
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL
{
    internal class KSQLRoszczenia
    {
        public int IdKwoty { get; set; }
        public int? IdTytWykonawczy { get; set; }
        public DateTime TerminPlatnosciRaty { get; set; }
        public int? TypKwoty { get; set; }
        /// <summary>
        /// May be null, since nothing here initialises the array.
        /// </summary>
        public KSQLOdsetki[] OprocentowanieOdsetek { get; set; }
        public decimal Kwota { get; set; }
        public decimal Odsetki { get; set; }
        public int? Waluta { get; set; }
        public bool IsOprocentowane { get; set; }
        
    }
}
