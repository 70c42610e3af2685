/*
 * Entity model for a main-database row tied by the required IdKsp key to one Ksp, carrying a code,
 * an amount and a Vat value.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class KosztWKsp : IKSQLMainDbEntity
    {
        [Column("ident")]
        public int ID { get; set; }
        public int IdKsp { get; set; }
        public int Kod { get; set; }
        public decimal Kwota { get; set; }
        public decimal Vat { get; set; }

        /// <summary>
        /// Only the navigation carries IgnoreDuringCopying, so copying that checks the attribute
        /// leaves Ksp out and keeps the scalar values.
        /// </summary>
        [IgnoreDuringCopying]
        public virtual Ksp IdKspNavigation { get; set; }
    }
}
