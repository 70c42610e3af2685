/*
 * Entity for a standard interest rate in the table "oprocentowania stale": a percentage that
 * applies from a date, plus a rate kind stored as a number. A pair of methods converts that number
 * to and from ERodzajOprocentowania through KKCommonEnumConverters. Callers can therefore work
 * with the enum while the column keeps the numeric code.
 */
#nullable enable

using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [System.Serializable]
    [Table("oprocentowania stale")]
    public class OprocentowaniaStale : IKKMainDbEntity
    {
        [Description("Identyfikator danego oprocentowania stałego")]
        [Column("id")]
        [Key]
        public int ID { get; set; }
        [Description("Początek obowiązywania danego oprocentowania")]
        [Column("od daty")]
        public DateTime? OdDaty { get; set; }
        /// <summary>
        /// Procent
        /// </summary>
        [Description("Ile procent roszczenia zostanie naliczone jako odsetki")]
        [Column("procent")]
        public double? Procent { get; set; }
        /// <summary>
        /// RodzajOprocentowania
        /// </summary>
        [Description("Rodzaj danego oprocentowania")]
        [Column("rodzaj oprocentowania", TypeName = "smallint")]
        public int? RodzajOprocentowania { get; set; }

        /// <summary>
        /// Reads the stored code through the int? overload of
        /// KKCommonEnumConverters.GetRodzajOprocentowania. Being a method rather than a property,
        /// it adds no mapped column. The column type is declared smallint while the property is
        /// int?.
        /// </summary>
        public ERodzajOprocentowania? GetRodzajOprocentowania()
        {
            var wynik = KKCommonEnumConverters.GetRodzajOprocentowania(RodzajOprocentowania);

            return wynik;
        }

        /// <summary>
        /// Writes through the enum-taking overload of the same converter name, which returns the
        /// int? code stored in RodzajOprocentowania; GetRodzajOprocentowania reads that code back.
        /// </summary>
        public void SetRodzajOprocentowania(ERodzajOprocentowania? rodzaj)
        {
            var wynik = KKCommonEnumConverters.GetRodzajOprocentowania(rodzaj);

            RodzajOprocentowania = wynik;
        }
    }
}
