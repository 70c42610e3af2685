/*
 * Join row that ties one case (Sprawy), one debtor (Dluznicy) and one property (Nieruchomosci)
 * together through three nullable keys. Each key has its own navigation, whose InverseProperty
 * points at a collection named NieruchomosciWSprawieNavigation on the other side. Because any key
 * may be null, a row can exist with some of its links missing.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    /// <summary>
    /// model tylko dla bazy KK (fk z setupu, bo w danych jest to gdzie indziej)
    /// </summary>
    public class NieruchomosciWSprawie : IKKMainDbEntity, ISprawaLinkable
    {
        /// <summary>
        /// id
        /// </summary>
        [Key]
        [Column("id nieruchomosci w sprawie")]
        [Description("Identyfikator nieruchomości w sprawie")]
        public int ID { get; set; }

        /// <summary>
        /// The property name IdSprawy satisfies ISprawaLinkable implicitly. IdSprawyNavigation's
        /// ForeignKey also refers to it, so renaming it breaks both.
        /// </summary>
        [Column("id sprawa")]
        [Description("Identyfikator sprawy")]
        public int? IdSprawy { get; set; }

        /// <summary>
        /// There is no Column attribute here, so this key maps to a column of the same name.
        /// IdDluznicyNavigation's ForeignKey refers to it.
        /// </summary>
        [Description("Identyfikator dłużnika, do którego należy dana nieruchomość")]
        public int? IdDluznik { get; set; }

        /// <summary>
        /// id nieruchomoes
        /// </summary>
        [Description("Identyfikator nieruchomości")]
        public int? IdNieruchomosci { get; set; }

        /// <summary>
        /// sprawa - FK
        /// </summary>
        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        [ForeignKey("IdSprawy")]
        [InverseProperty("NieruchomosciWSprawieNavigation")]
        public virtual Sprawy IdSprawyNavigation { get; set; }

        /// <summary>
        /// dluznik
        /// </summary>
        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        [ForeignKey("IdDluznik")]
        [InverseProperty("NieruchomosciWSprawieNavigation")]
        public virtual Dluznicy IdDluznicyNavigation { get; set; }

        /// <summary>
        /// Only IgnoreDuringCopying applies here. Unlike the case and debtor navigations, this one
        /// is not marked IgnoreDuringDFS.
        /// </summary>
        [ForeignKey("IdNieruchomosci")]
        [InverseProperty("NieruchomosciWSprawieNavigation")]
        [IgnoreDuringCopying]
        public virtual Nieruchomosci IdNieruchomosciNavigation { get; set; }
    }
}
