/*
 * Entity model for the "kolejnosc roszczen" table, keyed by the rodzaj column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [Serializable]
    [Table("kolejnosc roszczen")]
    public class KolejnoscRoszczen : IKKMainDbEntity
    {
        [Column("rodzaj")]
        [Key]
        public int Rodzaj { get; set; }
        
        /// <summary>
        /// An unmapped alias, so no column is read for it. Setting ID = 3 sets Rodzaj, and
        /// therefore the key, to 3.
        /// </summary>
        [NotMapped]
        public int ID { get => Rodzaj; set => Rodzaj = value; }

        [Column("kolejnosc")]
        public int? Kolejnosc { get; set; }

        [Column("numer")]
        public int? Numer { get; set; }

        [Column("id_nag")]
        public int? IdNag { get; set; }
    }
}
