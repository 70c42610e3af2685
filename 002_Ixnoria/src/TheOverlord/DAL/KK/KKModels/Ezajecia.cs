/*
 * Entity Framework model for one ezajęcie row, tied to a case through IdSprawy and to an account
 * through IdKonto. Both links are nullable, so a row can exist without either. The Polish
 * Description attributes label each column, and the Konta navigation is loaded through IdKonto.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [Serializable]
    public class Ezajecia : IKKMainDbEntity, ISprawaLinkable
    {
        /// <summary>
        /// Empty constructor, so ID starts at 0 and every other member starts as null.
        /// </summary>
        public Ezajecia()
        {
        }

        /// <summary>
        /// Primary key, stored in the Id column but exposed as ID.
        /// </summary>
        [Key]
        [Description("Identyfikator ezajęcia")]
        [Column("Id")]
        public int ID { get; set; }

        /// <summary>
        /// The column name contains a space, so raw SQL must refer to it as "Id sprawa", not
        /// IdSprawy.
        /// </summary>
        [Description("Identyfikator sprawy, z którym ezajęcie jest powiązana")]
        [Column("Id sprawa")]
        public int? IdSprawy { get; set; }

        /// <summary>
        /// Has no Column attribute, so it maps by its own name. The navigation below uses it as its
        /// foreign key, and a null value means no linked account.
        /// </summary>
        [Description("Identyfikator konta, z którym ezajęcie jest powiązane")]
        public int? IdKonto { get; set; }

        [Description("Kod Ognivo ezajęcia")]
        public string KodOgnivo { get; set; }

        [Description("Identyfikator pisma ezajęcia")]
        public string IdPisma { get; set; }

        [Description("Numer referencyjny konta, na którym dokonano ezajęcia")]
        public string NumerReferencyjny { get; set; }

        [Description("Identyfikator banku, w którym dokonano ezajęcia")]
        public string IdentyfikatorBanku { get; set; }

        [Description("Nazwa banku, w którym dokonano ezajęcia")]
        public string NazwaBank { get; set; }

        [Description("Data utworzenia ezajęcia")]
        public DateTime? DataUtworzenia { get; set; }

        [Description("Data wysłania ezajęcia")]
        public DateTime? DataWyslania { get; set; }

        [Description("Identyfikator czynności")]
        public DateTime? DataNotyfikacji { get; set; }

        [Description("Identyfikator pisma powiązanego z ezajęciem")]
        public string IdPismaPowiazanego { get; set; }

        [Description("Typ pisma Ognivo")]
        public short? Szablon { get; set; }

        /// <summary>
        /// Paired by InverseProperty with Konta.EzajeciaNavigation, so EF treats both ends as one
        /// relationship keyed on IdKonto.
        /// </summary>
        [ForeignKey("IdKonto")]
        [InverseProperty("EzajeciaNavigation")]
        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        public virtual Konta IdKontoNavigation { get; set; }
    }
}
