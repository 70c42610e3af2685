/*
 * Maps one representative row to an Entity Framework entity keyed by the column "id pelnomocnicy"
 * and tied to a case through IdSprawy, which is stored in the column "id sprawa". Personal data is
 * not held here: IdOsoba points to an Osoby row, reached through OsobyNavigation, whose inverse is
 * the PelnomocnicyNavigation collection on Osoby.
 */
using System;
using System.ComponentModel;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [Serializable]
    public class Pelnomocnicy : IKKMainDbEntity, IThirdPartyDataDbEntity, ISprawaLinkable
    {

        [Description("Identyfikator pełnomocnika")]
        [Key]
        [Column("id pelnomocnicy")]
        public int ID { get; set; }

        [Description("Identyfikator sprawy, w której dany pełnomocnik występuje")]
        [Column("id sprawa")]
        public int? IdSprawy { get; set; }

        /// <summary>
        /// IdWierzyciel and IdDluznik are plain nullable ints with no navigation or ForeignKey
        /// attribute in this class.
        /// </summary>
        [Description("Identyfikator wierzyciela, którego dany pełnomocnik reprezentuje")]
        public int? IdWierzyciel { get; set; }

        [Description("Identyfikator dłużnika, którego dany pełnomocnik reprezentuje")]
        public int? IdDluznik { get; set; }

        [Description("Identyfikator w tabeli osoby, gdzie znajdują się dane osobowe pełnomocnika")]
        public int? IdOsoba { get; set; }

        [Description("Określa czy korespondencja jest przesyłana do danego pełnomocnika")]
        public short? SkadPieniadze { get; set; }

        [Description("Data, do której pełnomocnik reprezentuje uczestnika")]
        public DateTime? TerminWymagalnosci { get; set; }

        [Description("Typ pełnomocnika")]
        public short? TypPelnomocnika { get; set; }



        /// <summary>
        /// ForeignKey binds this reference to IdSprawy, so a null IdSprawy means no case is
        /// attached. The matching collection on Sprawy is PelnomocnicyNavigation.
        /// </summary>
        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        [ForeignKey("IdSprawy")]
        [InverseProperty("PelnomocnicyNavigation")]
        public virtual Sprawy IdSprawaNavigation { get; set; }

        [IgnoreDuringCopying]
        [ForeignKey("IdOsoba")]
        [InverseProperty("PelnomocnicyNavigation")]
        public virtual Osoby OsobyNavigation { get; set; }

    }
}
