/*
 * Describes a link row, keyed by the ident column, that joins one Nieruchomosc to one Dluznik
 * through the integer ids IdNieruchomosci and IdDluznika and their matching navigations.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
#nullable disable
namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class NieruchomoscDluznika: IKSQLMainDbEntity
    {
        [Column("ident")]
        public int ID { get; set; }
        public int IdNieruchomosci { get; set; }
        public int IdDluznika { get; set; }
        
        /// <summary>
        /// Both navigations are excluded from copying; the plain id fields are not.
        /// </summary>
        [IgnoreDuringCopying]
        public virtual Dluznik IdDluznikaNavigation { get; set; }
      
        [IgnoreDuringCopying]
        public virtual Nieruchomosc IdNieruchomosciNavigation { get; set; }
    }
}
