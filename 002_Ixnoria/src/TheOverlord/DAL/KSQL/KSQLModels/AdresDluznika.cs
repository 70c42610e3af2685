/*
 * An entity row that pairs one address record with one debtor record through two integer keys,
 * each backed by a virtual navigation property to the referenced entity.
 */
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class AdresDluznika : IKSQLMainDbEntity, IThirdPartyDataDbEntity
    {
        /// <summary>
        /// The property is named ID in code but is mapped to the database column Ident.
        /// </summary>
        [Column("Ident")]
        public int ID { get; set; }

        public int IdAdresu { get; set; }
        public int IdDluznika { get; set; }

        [IgnoreDuringCopying]
        public virtual AdresDoKorespondencji IdAdresuNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual Dluznik IdDluznikaNavigation { get; set; }
    }
}
