/*
 * Models a row tied to a Sprawa through the nullable IdSprawy and also implements ISprawaLinkable.
 * It carries three collections of dependent rows: OdsetkiAlim, Rata and StanRaty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class RataSprawa : IKSQLMainDbEntity, IKSQLDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity, ISprawaLinkable
    {
        /// <summary>
        /// Fills all three collections with empty HashSets so a new instance can be used without
        /// null checks.
        /// </summary>
        public RataSprawa()
        {
            OdsetkiAlimNavigation = new HashSet<OdsetkiAlim>();
            StanRaty = new HashSet<StanRaty>();
            Rata = new HashSet<Rata>();
        }

        [Column("ident")]
        public int ID { get; set; }
        public int? IdSprawy { get; set; }
        /// <summary>
        /// IdRb is nullable, so a row may carry no value here, whereas TypRaty and Data cannot be
        /// null.
        /// </summary>
        public int? IdRb { get; set; }
        public int TypRaty { get; set; }
        public DateTime Data { get; set; }

        [IgnoreDuringCopying]
        public virtual Sprawa IdSprawyNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<OdsetkiAlim> OdsetkiAlimNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<Rata> Rata { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<StanRaty> StanRaty { get; set; }
    }
}
