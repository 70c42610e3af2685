/*
 * Holds one amount row: an optional IdSprawy, an integer type code, a decimal value and an
 * optional currency code.
 */
using EnumsNET;

namespace Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL
{
    public class KSQLKwota
    {
        public int? IdSprawy { get; set; }
        public int TypKwoty { get; set; }
        public decimal Wartosc { get; set; }
        public int? Waluta { get; set; }
    }
}
