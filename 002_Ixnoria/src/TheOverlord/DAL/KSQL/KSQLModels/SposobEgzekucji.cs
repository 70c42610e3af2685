/*
 * Entity shaped like RodzajEgzekucji, keyed by the "ident" column and optionally pointing at one
 * Sprawa, that also carries a required integer value.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class SposobEgzekucji: IKSQLMainDbEntity, ISprawaLinkable
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("ident")]
        public int ID { get; set; }
        
        public int? IdSprawy { get; set; }

        /// <summary>
        /// Non-nullable, so every row has a value here; an object created without setting it holds
        /// 0.
        /// </summary>
        public int SposobEgzekucji1 { get; set; }
        
        [IgnoreDuringCopying]
        public virtual Sprawa IdSprawyNavigation { get; set; }
    }
}
