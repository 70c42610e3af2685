/*
 * Describes one row linked to a RataSprawa through IdRs and, optionally, to a Tytul through
 * IdTytulu. Each link has a matching navigation property, and the row also carries a collection of
 * RataKsp rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class Rata : IKSQLMainDbEntity, IKSQLDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity
    {
        /// <summary>
        /// Begins RataKsp as an empty HashSet so it is not null on a new instance.
        /// </summary>
        public Rata()
        {
            RataKsp = new HashSet<RataKsp>();
        }

        [Column("ident")]
        public int ID { get; set; }
        public int IdRs { get; set; }
        public int RodzajRaty { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Nullable columns such as DataKoncowa, Kwota and Waluta may hold no value, while IdRs and
        /// Data cannot be null.
        /// </summary>
        public DateTime? DataKoncowa { get; set; }
        public int? PlatneDo { get; set; }
        public decimal? Kwota { get; set; }
        public int? Waluta { get; set; }
        public int? IdTytulu { get; set; }

        [IgnoreDuringCopying]
        public virtual RataSprawa IdRsNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual Tytul IdTytuluNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<RataKsp> RataKsp { get; set; }
    }
}
