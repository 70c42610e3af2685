/*
 * Describes a link row, keyed by the ident column, that joins one Nieruchomosc to one Uczestnik by
 * integer ids, each with a navigation excluded from copying.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
#nullable disable
namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class NieruchomoscUczestnika : IKSQLMainDbEntity
    {
        [Column("ident")]
        public int ID { get; set; }
        public int IdNieruchomosci { get; set; }
        public int IdUczestnika { get; set; }

        [IgnoreDuringCopying]
        public virtual Uczestnik IdUczestnikaNavigation { get; set; }
       
        /// <summary>
        /// ForeignKey ties this navigation to IdNieruchomosci, and InverseProperty matches it to
        /// the Nieruchomosc collection that holds these rows.
        /// </summary>
        [IgnoreDuringCopying]
        [ForeignKey("IdNieruchomosci")]
        [InverseProperty("NieruchomoscUczestnikaNavigation")]
        public virtual Nieruchomosc IdNieruchomosciNavigation { get; set; }
    }
}
