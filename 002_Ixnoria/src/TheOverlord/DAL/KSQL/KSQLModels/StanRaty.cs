/*
 * Entity row holding a dated, nullable Kwota and Odsetki pair for one RataSprawa keyed by IdRs,
 * plus a collection of related RataKsp rows; ID maps to the "ident" column.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;
using System.Collections.Generic;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class StanRaty : IKSQLMainDbEntity
    {
        public StanRaty()
        {
            // Starting with an empty set lets RataKsp rows be added to a new instance without a
            // null check.
            RataKsp = new HashSet<RataKsp>();
        }

        [System.ComponentModel.DataAnnotations.Schema.Column("ident")]
        public int ID { get; set; }
        public int IdRs { get; set; }
        public DateTime Data { get; set; }
        public decimal? Kwota { get; set; }
        public decimal? Odsetki { get; set; }
        public int? IdPracUsun { get; set; }

        /// <summary>
        /// Both navigations carry IgnoreDuringCopying, unlike the scalar columns.
        /// </summary>
        [IgnoreDuringCopying]
        public virtual RataSprawa IdRsNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<RataKsp> RataKsp { get; set; }
    }
}
