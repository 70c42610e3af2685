/*
 * Entity Framework entity for a bank account number row, holding the bank name, the account number
 * and an optional link to the bank's address in Adresy. Konta rows point back at it through their
 * IdRachunekNavigation, so one account number can serve many Konta.
 */
#nullable enable

using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [System.Serializable]
    public class NumerRachunku : IKKMainDbEntity
    {
        /// <summary>
        /// Primary key, stored in the column "id numer rachunku". No Table attribute is present, so
        /// the table name comes from the model's conventions or configuration.
        /// </summary>
        [Description("Identyfikator numeru rachunku")]
        [ColumnAttribute("id numer rachunku")]
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// Nazwa
        /// </summary>
        [Description("Nazwa banku, w którym istnieje dany rachunek")]
        public string? Nazwa { get; set; }
        /// <summary>
        /// NrRachunku
        /// </summary>
        [Description("Numer rachunku")]
        public string? NrRachunku { get; set; }
        /// <summary>
        /// IdAdres
        /// </summary>
        [Description("Identyfikator adresu banku, w którym istnieje dany rachunek")]
        public int? IdAdres { get; set; }
        /// <summary>
        /// InverseProperty pairs this list with Konta.IdRachunekNavigation, so EF treats both as
        /// the two ends of one relationship.
        /// </summary>
        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        [InverseProperty("IdRachunekNavigation")]
        public virtual ICollection<Konta>? KontaNavigation { get; set; }
        /// <summary>
        /// IdAdres carries the foreign key value. Because it is int?, an account number may have no
        /// address; Adresy.NumerRachunkuNavigation is the other end.
        /// </summary>
        [ForeignKey("IdAdres")]
        [IgnoreDuringCopying]
        [InverseProperty("NumerRachunkuNavigation")]
        public virtual Adresy? IdAdresNavigation { get; set; }
    }
}
