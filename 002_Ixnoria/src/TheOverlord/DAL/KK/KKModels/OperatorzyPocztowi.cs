/*
 * Entity for a postal operator in the table operatorzypocztowi, holding a name and the list of its
 * services, each of which is an OperatorzyPocztowiUslugi row.
 */
#nullable enable

using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [Table("operatorzypocztowi")]
    public class OperatorzyPocztowi : IKKMainDbEntity
    {
        [Description("Identyfikator operatora pocztowego")]
        [Column("id operator")]
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// Nazwa
        /// </summary>
        [Description("Nazwa operatora")]
        [Column("nazwa")]
        public string? Nazwa { get; set; }
        /// <summary>
        /// One operator has many services. ForeignKey names IdOperator on the service side, and
        /// InverseProperty ties this list to OperatorzyPocztowiUslugi.OperatorzyPocztowiNavigation.
        /// </summary>
        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        [InverseProperty("OperatorzyPocztowiNavigation")]
        [ForeignKey("IdOperator")]
        public virtual ICollection<OperatorzyPocztowiUslugi>? OperatorzyPocztowiUslugiNavigation { get; set; }
    }
}
