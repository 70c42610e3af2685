/*
 * Describes a database row keyed by the ident column. It holds name and address text plus
 * NrKsiegiWieczystej and NrNkw, and has two collections of link rows that point back at it.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class Nieruchomosc : IKSQLMainDbEntity
    {
        [Column("ident")]
        public int ID { get; set; }

        /// <summary>
        /// Nazwa1 is the only non-nullable string here; null! just silences the nullable warning
        /// until a value is set.
        /// </summary>
        public string Nazwa1 { get; set; } = null!;
        public string? Nazwa2 { get; set; }
        public string? Nazwa3 { get; set; }
        public string? Ulica { get; set; }
        public string? NrDomu { get; set; }
        public string? NrMieszkania { get; set; }
        public string? Miejscowosc { get; set; }
        public string? KodPocztowy { get; set; }
        public string? Poczta { get; set; }
        public string? NrKsiegiWieczystej { get; set; }
        public string? NrNkw { get; set; }

        /// <summary>
        /// Pairs with NieruchomoscUczestnika.IdNieruchomosciNavigation, whose own InverseProperty
        /// names this collection, so both sides describe one relationship.
        /// </summary>
        [IgnoreDuringCopying]
        [InverseProperty("IdNieruchomosciNavigation")]
        public virtual ICollection<NieruchomoscUczestnika> NieruchomoscUczestnikaNavigation { get; set; }

		[IgnoreDuringCopying]
		public virtual ICollection<NieruchomoscDluznika> NieruchomoscDluznika { get; set; }
    }
}
