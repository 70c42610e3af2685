/*
 * Models one row that refers to a Ksp, a Rata and a StanRaty through three nullable integer keys,
 * each paired with a navigation property. Any of these keys may be left null.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class RataKsp : IKSQLMainDbEntity, IKSQLDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity
    {
        [Column("ident")]
        public int ID { get; set; }
        public int? IdKsp { get; set; }
        public int? IdRaty { get; set; }
        public int? IdStanu { get; set; }
        /// <summary>
        /// The three amounts are non-nullable decimals, so an unset amount reads as zero rather
        /// than null. DataSplaty likewise defaults to DateTime.MinValue.
        /// </summary>
        public decimal SplataRaty { get; set; }
        public decimal SplataOdsetek { get; set; }
        public decimal NalOds { get; set; }
        public DateTime DataSplaty { get; set; }

        [IgnoreDuringCopying]
        public virtual Ksp IdKspNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual Rata IdRatyNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual StanRaty IdStanuNavigation { get; set; }
    }
}
