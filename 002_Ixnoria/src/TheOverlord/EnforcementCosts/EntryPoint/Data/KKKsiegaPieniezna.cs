/*
 * Mutable data holder passed as the ksp sequence to the KK overload of GetKosztyEgzekucyjne that
 * takes Data types. Every property is settable, and the three bool flags start false.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using System;

namespace Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data
{
    public class KKKsiegaPieniezna
    {
        public int ID_ksiega_pieniezna { get; set; }

        public int Id_Osoby_wplacajacej { get; set; }

        public bool IsRozksiegowanie { get; set; } = false;

        public bool IsPozycjaStornowana { get; set; } = false;

        public DateTime Data_ksiegowania { get; set; }

        public DateTime Data_wplaty { get; set; }

        public int Numer_ksiegi { get; set; }

        public int Rok_ksiegi { get; set; }

        public decimal Suma_przychodu { get; set; }

        public string Tresc_operacji { get; set; }

        public EKtoWplacaKK Kto_wplaca { get; set; }

        /// <summary>
        /// Points to another instance of this same type. It defaults to null, so any reader must
        /// handle a missing link.
        /// </summary>
        public KKKsiegaPieniezna RozksiegowanaPozycja_Faktycznie { get; set; } = default;

        public bool CreatedDuringProcessing { get; set; } = false;
    }
}
