/*
 * Entity for one postal service offered by an operator, stored in operatorzypocztowiuslugi with
 * its cost, name and a default flag. It is the child end of the operator relationship through
 * IdOperator. It is also the parent of KopertyZwrotki rows, which reference it through their
 * IdUslugiNavigation.
 */
#nullable enable

using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [System.Serializable]
    [Table("operatorzypocztowiuslugi")]
    public class OperatorzyPocztowiUslugi : IKKMainDbEntity
    {
        /// <summary>
        /// Koszt and Domyslny are nullable, so a row may leave the cost or the default flag unset.
        /// Code that reads them has to handle null as a third state alongside true/false and a
        /// number.
        /// </summary>
        [Description("Identyfikator danego rodzaju usługi pocztowej")]
        [Column("id usluga")]
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// Koszt
        /// </summary>
        [Description("Koszt wysłania przesyłki w danym rodzaju usługi pocztowej")]
        [Column("koszt")]
        public double? Koszt { get; set; }
        /// <summary>
        /// Domyslny
        /// </summary>
        [Description("Informacja czy jest to domyślna usługa pocztowa dla danej kancelarii.")]
        [Column("domyslny")]
        public bool? Domyslny { get; set; }
        /// <summary>
        /// Nazwa
        /// </summary>
        [Description("Nazwa usługi")]
        [Column("nazwa")]
        public string? Nazwa { get; set; }
        /// <summary>
        /// IdOperator
        /// </summary>
        [Description("Identyfikator operatora pocztowego w bazie")]
        [Column("id operator")]
        public int? IdOperator { get; set; }
        /// <summary>
        /// InverseProperty pairs this list with KopertyZwrotki.IdUslugiNavigation.
        /// </summary>
        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        [InverseProperty("IdUslugiNavigation")]
        public virtual ICollection<KopertyZwrotki>? KopertyZwrotkiNavigation { get; set; }
        /// <summary>
        /// No ForeignKey attribute appears here. The key IdOperator is named on the operator's
        /// collection, and InverseProperty joins the two ends. Unlike the collection above, this
        /// reference carries no IgnoreDuringDFS marker.
        /// </summary>
        [IgnoreDuringCopying]
        [InverseProperty("OperatorzyPocztowiUslugiNavigation")]
        public virtual OperatorzyPocztowi? OperatorzyPocztowiNavigation { get; set; }
    }
}
