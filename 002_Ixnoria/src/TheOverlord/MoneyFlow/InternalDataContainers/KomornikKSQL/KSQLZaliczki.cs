/*
 * Holds one dated amount with a nullable TypKwoty and a required, non-nullable IdKsp.
 */
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL
{
    internal class KSQLZaliczki
    {
        public DateTime DataZaliczki { get; set; }
        public decimal Kwota { get; set; }
        public int? TypKwoty { get; set; }
        public int IdKsp { get; set; }
    }
}
