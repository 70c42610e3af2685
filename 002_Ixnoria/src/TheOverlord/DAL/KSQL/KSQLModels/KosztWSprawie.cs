/*
 * Entity model for a main-database row with a code, an amount and a Vat value, optionally tied to
 * one Sprawa and one Dluznik, and marked ISprawaLinkable.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class KosztWSprawie : IKSQLMainDbEntity, ISprawaLinkable
    {
        [Column("ident")]
        public int ID { get; set; }
        /// <summary>
        /// Both foreign keys are nullable, so a row may exist without a Sprawa or without a
        /// Dluznik.
        /// </summary>
        public int? IdSprawy { get; set; }
        public int? IdDluznika { get; set; }
        public int Kod { get; set; }
        public decimal Kwota { get; set; }
        public decimal Vat { get; set; }

        [IgnoreDuringCopying]
        public virtual Dluznik IdDluznikaNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual Sprawa IdSprawyNavigation { get; set; }
    }
}
