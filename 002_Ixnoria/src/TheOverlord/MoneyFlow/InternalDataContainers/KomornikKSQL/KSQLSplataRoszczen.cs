/*
 * Holds one dated payment record with a required amount, nullable interest and identifier fields,
 * a boolean flag and an accrued-interest value. A derived type adds a non-nullable IdRaty and an
 * ERodzajRoszczeniaKmp kind.
 */
using System;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum;
using System.Diagnostics.CodeAnalysis;

namespace Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL
{
    internal class KSQLSplataRoszczen
    {
        public DateTime DataWplaty { get; set; }
        public decimal Kwota { get; set; }
        public decimal? Odsetki { get; set; }
        public int? IdKsp { get; set; }
        public int? IdKwoty { get; set; }
        public int? TypKwoty { get; set; }
        public int? IdUczestnika { get; set; }
        public bool IsPozaKsiega { get; set; }
        /// <summary>
        /// Starts at zero rather than null, unlike Odsetki.
        /// </summary>
        public decimal NaliczoneOdsetki { get; set; } = 0;

        public override string ToString()
        {
            // Builds the text from every property through ReflectionHelpers rather than by hand.
            return ReflectionHelpers.AllPropertiesToStringSafe(this);
        }
    }

    [SuppressMessage("Minor Code Smell", "S101:Types should be named in PascalCase", Justification = "Any -> External")]
    internal class KSQLSplataRoszczenKmp : KSQLSplataRoszczen
    {
        public int IdRaty { get; set; }
        public ERodzajRoszczeniaKmp TypSplacanejRaty { get; set; }
    }
}
