/*
 * Maps one row of the "pobrane koszty egzekucji" table to an entity holding a collected amount and
 * its VAT. Nullable keys link the row to a case, to a NaliczoneKosztyEgzekucji row and to a
 * KsiegaPieniezna row, and Entity Framework data annotations name the table and each column. The
 * three navigation properties are resolved through those keys. A flag kept outside the database
 * and a shallow clone path complete the type.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [Serializable]
    [Table("pobrane koszty egzekucji")]
    public class PobraneKosztyEgzekucji : IKKMainDbEntity, IKKDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity, ISprawaLinkable, ICloneable<PobraneKosztyEgzekucji>, System.ICloneable
    {
        [Description("Identyfikator pobranych kosztów egzekucji")]
        [Key]
        [Column("id pobrane koszty egzekucji")]
        public int ID { get; set; }

        [Description("Identyfikator naliczonych kosztów egzekucji spłacanych przez dane pobrane koszty egzekucji")]
        [Column("id naliczone koszty egzekucji")]
        public int? IdNaliczoneKosztyEgzekucji { get; set; }

        [Column("id ksiega pieniezna")]
        [Description("Identyfikator wpisu w księdzie pieniężnej powiązanego z danymi pobranymi kosztami egzekucji")]
        public int? IdKsiegaPieniezna { get; set; }

        [Column("kwota", TypeName = "float")]
        [Description("Spłacona kwota w danym wpisie pobranych kosztów egzekucji")]
        public double? Kwota { get; set; }

        [Description("Identyfikator sprawy, w której występują dane pobrane koszty egzekucji")]
        [Column("id sprawa")]
        public int? IdSprawy { get; set; }

        [Description("Spłacona kwota VATu w danym wpisie pobranych kosztów egzekucji")]
        [Column("vat")]
        public double? Vat { get; set; }

        /// <summary>
        /// ForeignKey names IdSprawy by string, and InverseProperty pairs this reference with the
        /// PobraneKosztyEgzekucjiNavigation member on Sprawy, so renaming either side means editing
        /// these strings too.
        /// </summary>
        [IgnoreDuringDFS]
        [InverseProperty("PobraneKosztyEgzekucjiNavigation")]
        [ForeignKey("IdSprawy")]
        [IgnoreDuringCopying]
        public virtual Sprawy IdSprawaNavigation { get; set; }

        [IgnoreDuringCopying]
        [ForeignKey("IdNaliczoneKosztyEgzekucji")]
        [InverseProperty("PobraneKosztyEgzekucjiNavigation")]
        public virtual NaliczoneKosztyEgzekucji IdNaliczoneKosztyEgzekucjiNavigation { get; set; }

        [IgnoreDuringCopying]
        [ForeignKey("IdKsiegaPieniezna")]
        [InverseProperty("PobraneKosztyEgzekucjiNavigation")]
        public virtual KsiegaPieniezna IdKsiegaPienieznaNavigation { get; set; }

        /// <summary>
        /// NotMapped keeps this flag out of every database read and write, so rows loaded from the
        /// database start with false.
        /// </summary>
        [NotMapped]
        public bool IsCreatedDuringProcessing { get; set; } = false;

        public object Clone()
        {
            return MakeClone();
        }

        /// <summary>
        /// MemberwiseClone is shallow: ID and the foreign key values are copied as they are, and
        /// the three navigation properties still point at the same related objects as the source.
        /// </summary>
        public PobraneKosztyEgzekucji MakeClone()
        {
            var copy = (PobraneKosztyEgzekucji)MemberwiseClone();

            return copy;
        }
    }
}
