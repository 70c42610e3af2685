/*
 * Entity model holding the Kolejnosc and Numer values for a case, linked by IdSprawy to a Sprawy
 * row.
 */
using System;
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
    public class Kolejnoscsprawa : IKKMainDbEntity, ISprawaLinkable
    {
        [Key]
        [Column("Id")]
        public int ID { get; set; }

        [Column("Id sprawa")]
        public int? IdSprawy { get; set; }

        /// <summary>
        /// Stored as short here, while KolejnoscRoszczen holds its Kolejnosc and Numer as int.
        /// </summary>
        public short? Kolejnosc { get; set; }

        public short? Numer { get; set; }

        /// <summary>
        /// Uses IdSprawy as its foreign key and is paired by InverseProperty with
        /// Sprawy.KolejnoscSprawaNavigation. A null IdSprawy leaves no related case.
        /// </summary>
        [ForeignKey("IdSprawy")]
        [InverseProperty("KolejnoscSprawaNavigation")]
        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        public virtual Sprawy IdSprawaNavigation { get; set; }
    }
}
