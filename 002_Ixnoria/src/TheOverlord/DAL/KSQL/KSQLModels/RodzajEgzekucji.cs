/*
 * Entity for a main-database row whose key is read from the "ident" column and which may point at
 * one Sprawa through its key or navigation property.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class RodzajEgzekucji: IKSQLMainDbEntity, ISprawaLinkable
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("ident")]
        public int ID { get; set; }

        /// <summary>
        /// Nullable, so a row can exist without any Sprawa.
        /// </summary>
        public int? IdSprawy { get; set; }
        
        [IgnoreDuringCopying]
        public virtual Sprawa IdSprawyNavigation { get; set; }
    }
}
