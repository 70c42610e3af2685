/*
 * Entity recording the claim in a case as a type code and a subtype code, both stored as nullable
 * short values.
 */
#nullable enable

using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [System.Serializable]
    public class OpisRoszczenia : IKKMainDbEntity
    {
        /// <summary>
        /// ID is both the primary key and, through ForeignKey("ID") below, the link to Sprawy. A
        /// description therefore shares its key with its case, and at most one description exists
        /// per case.
        /// </summary>
        [ColumnAttribute("id sprawy")]
        [Description("Identyfikator sprawy, w której występuje dany opis roszczenia")]
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// RodzajRoszczenia
        /// </summary>
        [Description("Rodzaj roszczenia")]
        public short? RodzajRoszczenia { get; set; }
        /// <summary>
        /// PodrodzajRoszczenia
        /// </summary>
        [Description("Podrodzaj roszczenia")]
        public short? PodrodzajRoszczenia { get; set; }
        /// <summary>
        /// Dependent end of a one-to-one with Sprawy.OpisRoszczeniaNavigation; the value put in ID
        /// decides which case this row belongs to.
        /// </summary>
        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        [ForeignKey("ID")]
        [InverseProperty("OpisRoszczeniaNavigation")]
        public virtual Sprawy? IdSprawyNavigation { get; set; }
    }
}
