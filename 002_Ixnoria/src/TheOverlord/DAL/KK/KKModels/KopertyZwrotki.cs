/*
 * Maps one KopertyZwrotki row: column names, key, optional ids for case, recipient and postal
 * service, and two navigation properties. Its ID is the shared key that KopertyZwrotkiCzynnosci
 * uses as both its primary key and its foreign key. So each row here has at most one linked
 * activity row, reached through KopertyZwrotkiCzynnosciNavigation.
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
    public class KopertyZwrotki : IKKMainDbEntity, IThirdPartyDataDbEntity, ISprawaLinkable
    {
        /// <summary>
        /// The column name contains spaces, so the mapping depends on this attribute rather than on
        /// the property name.
        /// </summary>
        [Column("Id koperty zwrotki")]
        [Key]
        [Description("Identyfikator koperty zwrotki")]
        public int ID { get; set; }
        /// <summary>
        /// Nullable, with no navigation property in this class, so a row can exist without a case.
        /// </summary>
        [Column("Id sprawa")]
        [Description("Identyfikator sprawy, w której występuje koperta zwrotka")]
        public int? IdSprawy { get; set; }
        [Description("Typ odbiorcy koperty zwrotki, starszy wariant")]
        public int? DoKogo { get; set; }
        [Description("Nazwa1 adresata koperty zwrotki")]
        public string Nazwa1 { get; set; }
        [Description("Nazwa2 adresata koperty zwrotki")]
        public string Nazwa2 { get; set; }
        [Description("Data wysłania koperty zwrotki")]
        public DateTime? DataWyslania { get; set; }
        [Description("Data doręczenia koperty zwrotki")]
        public DateTime? DataPotwierdzenia { get; set; }
        /// <summary>
        /// DoKogo (int) and DoKogo1 (short) are separate columns that nothing in this class keeps
        /// in step, so readers must choose one.
        /// </summary>
        [Description("Typ odbiorcy koperty zwrotki, nowszy wariant")]
        public short? DoKogo1 { get; set; }
        [Description("Identyfikator usługi pocztowej koperty zwrotki")]
        public int? IdUslugaPocztowa { get; set; }
        [Description("Id adresata koperty zwrotki")]
        public int? IdOdbiorca { get; set; }
        [Description("numer erki")]
        public string NumerNadawczy { get; set; }

        /// <summary>
        /// One-to-one back-reference whose dependent key equals this ID; it is null when no
        /// activity row exists.
        /// </summary>
        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        [InverseProperty(nameof(KopertyZwrotkiCzynnosci.IdKopertyZwrotkiNavigation))]
        public virtual KopertyZwrotkiCzynnosci KopertyZwrotkiCzynnosciNavigation { get; set; }
        /// <summary>
        /// Resolved through IdUslugaPocztowa, so it stays empty whenever that id is null.
        /// </summary>
        [IgnoreDuringCopying]
        [ForeignKey("IdUslugaPocztowa")]
        [InverseProperty("KopertyZwrotkiNavigation")]
        public virtual OperatorzyPocztowiUslugi IdUslugiNavigation { get; set; }
    }
}
