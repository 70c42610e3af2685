/*
 * Entity Framework entity class for one debtor record, shown by its Description texts. It holds a
 * primary key, three nullable foreign keys (case, person, business address) and two nullable
 * flags. It also has navigations to the related Sprawy, Osoby, Adresy, KsiegaPieniezna and
 * NieruchomosciWSprawie rows. Each reference navigation is paired with its foreign-key property
 * through ForeignKey. InverseProperty names the matching navigation on the other type, so EF does
 * not infer a second relationship between the same two types.
 */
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
    [Serializable]
    public class Dluznicy : IKKMainDbEntity, ISprawaLinkable
    {
        /// <summary>
        /// Primary key, stored in a column whose name contains a space, so the explicit Column name
        /// is needed for the mapping to match.
        /// </summary>
        [Column("Id Dluznicy")]
        [Description("Identyfikator dłużnika")]
        [Key]
        public int ID { get; set; }

        [Description("Identyfikator sprawy, w której dłużnik występuje")]
        [Column("Id sprawa")]
        public int? IdSprawy { get; set; }

        [Description("Identyfikator w tabeli osoby powiązany z dłużnikiem")]
        public int? IdOsoba { get; set; }

        [Description("Informacja czy dłużnik zamieszkuje poza rewirem komornika")]
        public bool? PozaRewirem { get; set; }

        [Description("Informacja czy dłużnik jest zwolniony od kosztów")]
        public bool? ZwolnienieOdKosztowSadowychKomorniczych { get; set; }

        [Description("Identyfikator adresu działalności gospodarczej dłużnika")]
        public int? IdAdresDzialalnosc { get; set; }

        /// <summary>
        /// IdSprawy is nullable, so a debtor row may exist without a case; when it is null this
        /// navigation is null as well.
        /// </summary>
        [InverseProperty("DluznicyNavigation")]
        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        [ForeignKey("IdSprawy")]
        public virtual Sprawy IdSprawaNavigation { get; set; }

        [InverseProperty("DluznicyNavigation")]
        [IgnoreDuringCopying]
        [ForeignKey("IdOsoba")]
        public virtual Osoby OsobyNavigation { get; set; }

        [InverseProperty("IdDluznikNavigation")]
        [IgnoreDuringCopying]
        public virtual ICollection<KsiegaPieniezna> KsiegiPieniezneNavigation { get; set; }

        [IgnoreDuringCopying]
        [ForeignKey("IdAdresDzialalnosc")]
        [InverseProperty("DluznicyNavigation")]
        public virtual Adresy IdAdresDzialalnoscNavigation { get; set; }

        [InverseProperty("IdDluznicyNavigation")]
        [IgnoreDuringCopying]
        public virtual ICollection<NieruchomosciWSprawie> NieruchomosciWSprawieNavigation { get; set; }
    }
}
