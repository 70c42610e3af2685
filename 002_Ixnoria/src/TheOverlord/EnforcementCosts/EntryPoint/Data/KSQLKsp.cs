/*
 * Holds a KSQL cash-book entry in the form the enforcement-costs processing reads: its id,
 * position, amount, payer details, dates and processing flags.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using System;

namespace Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data
{
    public class KSQLKsp
    {
        public int Ident { get; set; }
        public int Lp { get; set; }
        public int RokKsiegi { get; set; }
        public decimal SumaPrzychodu { get; set; }
        public EKtoWplacaType TypWplacajacego { get; set; }
        public ESposobEgzekucji SposobEgzekucji { get; set; }
        public string NazwaWplacajacego { get; set; }
        public DateTime DataKsiegowania { get; set; }
        /// <summary>
        /// KSQLKspConverter fills this from the booking date, so it equals DataKsiegowania.
        /// </summary>
        public DateTime DataWplaty { get; set; }

        public bool CreatedDuringProcessing { get; set; }

        public bool IsPozycjaStornowana { get; set; }

        /// <summary>
        /// Holds -1 when the entry has no payer or the payer has no linked participant.
        /// </summary>
        public int Id_uczestnika_wplacajacego { get; set; }

        /// <summary>
        /// Entries start as not created during processing, and the converter sets the flag from the
        /// source's database-origin flag.
        /// </summary>
        public KSQLKsp()
        {
            CreatedDuringProcessing = false;
        }
    }
}
