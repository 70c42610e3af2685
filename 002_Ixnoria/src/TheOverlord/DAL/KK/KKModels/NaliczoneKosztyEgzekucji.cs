using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    /// <summary>
    /// Marked serializable along with its plain value properties; the navigation properties carry
    /// the copy and traversal skip attributes.
    /// </summary>
    [Serializable]
    public class NaliczoneKosztyEgzekucji : IKKMainDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable, ISprawaLinkable
    {
        /// <summary>
        /// id
        /// </summary>
        [Column("id naliczone koszty egzekucji")]
        [Key]
        [Description("Identyfikator naliczonych kosztów egzekucji")]
        public int ID { get; set; }

        /// <summary>
        /// id sprawy uznanej za droższą czyli sprawy w której uznano koszty (Sprawy)
        /// </summary>
        [Column("id sprawa")]
        [Description("Identyfikator sprawy, w której występują dane naliczone koszta egzekucji")]
        public int? IdSprawy { get; set; }

        /// <summary>
        /// VAT w kwocie (Vat)
        /// </summary>
        [Description("Naliczona kwota VATu w danych naliczonych kosztach egzekucji")]
        public double? VatKwota { get; set; }

        /// <summary>
        /// naliczona kwota wydatku lub wynagrodzenia zawodowego (KosztyNaliczone)
        /// </summary>
        [Description("Naliczona kwota wydatku lub opłaty")]
        public double? NaliczonaOplata { get; set; }

        /// <summary>
        /// artykul (ArtykulyCennika)
        /// </summary>
        [Description("Identyfikator konkretnego wydatku lub opłaty")]
        public short? Artykul { get; set; }

        /// <summary>
        /// No Column attribute, so these map to columns named the same as the properties.
        /// </summary>
        public int? IdKsiegaPieniezna { get; set; }

        public int? IdWierzyciel { get; set; }

        public int? IdDluznik { get; set; }

        /// <summary>
        /// id sprawy uznanej za droższą czyli sprawy w której uznano koszty (Sprawy)
        /// </summary>
        [ForeignKey("IdSprawy")]
        [InverseProperty("NaliczoneKosztyEgzekucjiNavigation")]
        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        public virtual Sprawy IdSprawaNavigation { get; set; }

        /// <summary>
        /// Reverse side of the link from PobraneKosztyEgzekucji; skipped when copying and in DFS
        /// traversal, so those treat collected costs as separate from charged ones.
        /// </summary>
        [InverseProperty("IdNaliczoneKosztyEgzekucjiNavigation")]
        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        public virtual ICollection<PobraneKosztyEgzekucji> PobraneKosztyEgzekucjiNavigation { get; set; }

        /// <summary>
        /// Expression-bodied ID getter shared by the history interfaces; it returns 0 while the
        /// entity is not yet saved.
        /// </summary>
        public int GetID()

            => ID;

        /// <summary>
        /// Only type name and ID, e.g. "NaliczoneKosztyEgzekucji ID: 42", so no amounts go into the
        /// third-party history text.
        /// </summary>
        public string GetDescriptionForThirdPartyDbHistory()
        => $"{GetType().Name} ID: {GetID()}";

        /// <summary>
        /// Flat copy, so the history JSON goes through FlatCopyCreator, which is also what the
        /// IgnoreDuringCopying navigations are marked for.
        /// </summary>
        public string GetJsonForIxnoriaDbHistory() => FlatCopyCreator.SerializeFlatCopy(this);
    }
}
