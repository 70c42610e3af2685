/*
 * Serializable record of an optional date and five nullable double amounts, where null leaves a
 * value unset, distinct from zero.
 */
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika
{
    [Serializable]
    public class KKZaleglosci
    {
        public DateTime? Data_Zaleglosci { get; set; }

        /// <summary>
        /// These amounts are double, so adding them to decimal values needs an explicit conversion.
        /// </summary>
        public double? Zaleglosci_Oprocentowane { get; set; }

        public double? Zaleglosci_Nieoprocentowane { get; set; }

        public double? Odsetki { get; set; }

        public double? Zaleglosci_Zus { get; set; }

        public double? Zaleglosci_Uww { get; set; }
    }
}
