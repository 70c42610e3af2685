/*
 * Maps one KosztySadowe row: amount, date, kind, currency and an interest flag. It links to a case
 * through the nullable IdSprawy and its Sprawy navigation. IdTytulWyk is a required plain id with
 * no navigation property in this class.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [Serializable]
    public class KosztySadowe : IKKMainDbEntity, IThirdPartyDataDbEntity, ISprawaLinkable
    {
        [Description("Identyfikatorów kosztów sądowych")]
        [Key]
        [Column("id koszty sadowe")]
        public int ID { get; set; }
        /// <summary>
        /// Foreign key for IdSprawaNavigation; null leaves the cost attached to no case.
        /// </summary>
        [Column("id sprawa")]
        [Description("Identyfiaktor sprawy, której występują koszty sądowe")]
        public int? IdSprawy { get; set; }
        /// <summary>
        /// Nullable, so a missing amount stays distinct from zero.
        /// </summary>
        [Description("Należna kwota kosztów sądowych")]
        public double? Kwota { get; set; }
        [Description("Data powstania kosztów sądowych")]
        public DateTime? Data { get; set; }
        [Description("Rodzaj kosztów sądowych")]
        [Column("rodzaj")]
        public short? Rodzaj { get; set; }
        /// <summary>
        /// Non-nullable int, so an unset value is 0 rather than null.
        /// </summary>
        [Description("Identyfikator tytułu wykonawczego, z którym powiązane są koszty sądowe")]
        public int IdTytulWyk { get; set; }
        /// <summary>
        /// Non-nullable bool, so an unset value is false.
        /// </summary>
        [Description("Informacja czy mają być naliczane odsetki od kosztów")]
        public bool Oprocentowane { get; set; }
        /// <summary>
        /// No length or format constraint is declared here.
        /// </summary>
        [Description("Oznaczenie waluty")]
        public string Waluta { get; set; }

        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        [ForeignKey("IdSprawy")]
        [InverseProperty("KosztySadoweNavigation")]
        public virtual Sprawy IdSprawaNavigation { get; set; }
    }
}
