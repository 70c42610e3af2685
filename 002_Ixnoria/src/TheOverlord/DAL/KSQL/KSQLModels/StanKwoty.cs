/*
 * Entity row holding a dated Kwota and Odsetki pair, either of which may be null, for one Kwota
 * record linked by IdKwoty; ID maps to the "ident" column.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class StanKwoty : IKSQLMainDbEntity
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("ident")]
        public int ID { get; set; }
        public int IdKwoty { get; set; }
        public DateTime Data { get; set; }
        public decimal? Kwota { get; set; }
        public decimal? Odsetki { get; set; }
        public int? IdPracUsun { get; set; }

        /// <summary>
        /// Navigation for IdKwoty; it carries IgnoreDuringCopying while the plain IdKwoty key does
        /// not.
        /// </summary>
        [IgnoreDuringCopying]
        public virtual Kwota IdKwotyNavigation { get; set; }
    }
}
