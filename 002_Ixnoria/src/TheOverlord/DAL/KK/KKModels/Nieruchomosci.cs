/*
 * Maps one property record, keyed by the "id nieruchomosci" column, together with its
 * land-register number. Through NieruchomosciWSprawie it reaches every case and debtor that the
 * property is linked to.
 */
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
    /// This entity implements only IKKMainDbEntity. Unlike NaliczoneKosztyEgzekucji, it offers no
    /// case link and no history text.
    /// </summary>
    [Serializable]
    public class Nieruchomosci : IKKMainDbEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [Column("id nieruchomosci")]
        [Key]
        [Description("Identyfikator nieruchomości")]
        public int ID { get; set; }

        /// <summary>
        /// Numer KW (nr_Ks_wiecz)
        /// </summary>
        [Description("Numer księgi wieczystej nieruchomości")]
        public string NumerKsiegiWiecz { get; set; }

        /// <summary>
        /// This collection pairs with NieruchomosciWSprawie.IdNieruchomosciNavigation, which names
        /// it in its own InverseProperty. It carries both the DFS marker and the copying marker.
        /// </summary>
        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        [InverseProperty("IdNieruchomosciNavigation")]
        public virtual ICollection<NieruchomosciWSprawie> NieruchomosciWSprawieNavigation { get; set; }
    }
}
