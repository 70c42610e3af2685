/*
 * Exemption record with a type code, a required start date, an optional end date and a decimal
 * amount.
 */
using System;

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL
{
    public class KSQLZwolnienie
    {
        public int TypZwolnienia { get; set; }
        public DateTime PoczatekObowiazywania { get; set; }
        /// <summary>
        /// A null end date leaves the exemption without an end.
        /// </summary>
        public DateTime? KoniecObowiazywania { get; set; }
        public decimal KwotaZwolnienia { get; set; }
    }
}
