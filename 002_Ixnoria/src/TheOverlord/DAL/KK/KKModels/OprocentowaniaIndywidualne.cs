/*
 * Entity for an individual interest rate: a percentage that applies from a given date, tied to a
 * case and optionally to one claim. Sprawy and Roszczenia each expose a collection named
 * OprocentowaniaIndywidualneNavigation that points back to these rows. It also implements
 * ISprawaLinkable alongside the common entity interface.
 */
#nullable enable

using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [System.Serializable]
    public class OprocentowaniaIndywidualne : IKKMainDbEntity, ISprawaLinkable
    {
        [ColumnAttribute("id oprocentowania indywidualne")]
        [Description("Identyfikator oprocentowania indywidualnego")]
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// The property is named IdSprawy but maps to the column "id sprawa".
        /// ForeignKey("IdSprawy") below refers to the property name, not the column, so renaming
        /// the property means updating that attribute too.
        /// </summary>
        [ColumnAttribute("id sprawa")]
        [Description("Identyfikator sprawy, w której występuje oprocentowanie indywidualne")]
        public int? IdSprawy { get; set; }
        /// <summary>
        /// IdRoszczenie
        /// </summary>
        [Description("Identyfikator roszczenia, które korzysta z danego oprocentoania indywidualnego")]
        public int? IdRoszczenie { get; set; }
        /// <summary>
        /// Procent
        /// </summary>
        [Description("Ile procent roszczenia zostanie naliczone jako odsetki")]
        public double? Procent { get; set; }
        /// <summary>
        /// Start date from which the percentage applies; it is nullable, so a row may have no start
        /// date.
        /// </summary>
        [Description("Początek obowiązywania danego oprocentowania")]
        [ColumnAttribute("od daty")]
        public DateTime? OdDaty { get; set; }
        [IgnoreDuringDFS]
        [ForeignKey("IdSprawy")]
        [IgnoreDuringCopying]
        [InverseProperty("OprocentowaniaIndywidualneNavigation")]
        public virtual Sprawy? IdSprawaNavigation { get; set; }
        /// <summary>
        /// Both foreign keys are int?, so the case link and the claim link are optional and can be
        /// set independently of each other.
        /// </summary>
        [IgnoreDuringDFS]
        [ForeignKey("IdRoszczenie")]
        [IgnoreDuringCopying]
        [InverseProperty("OprocentowaniaIndywidualneNavigation")]
        public virtual Roszczenia? IdRoszczeniaNavigation { get; set; }
    }
}
