/*
 * Maps the link between a KopertyZwrotki row and a Czynnosci row, and supplies the text and JSON
 * that two history interfaces ask for. ID is both primary key and foreign key to KopertyZwrotki,
 * which makes that relationship one-to-one.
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
    [Table("koperty zwrotki czynnosci")]
    public class KopertyZwrotkiCzynnosci : IKKMainDbEntity, IThirdPartyDataDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable
    {
        [Column("id koperty zwrotki")]
        [Description("Identyfikator koperty zwrotki")]
        [Key()]public int ID { get; set; }
        [Column("id czynnosc")]
        [Description("Identyfikator czynności")]
        public int IdCzynnosci { get; set; }

        [IgnoreDuringCopying()]
        [ForeignKey("ID")]
        [InverseProperty(nameof(KopertyZwrotki.KopertyZwrotkiCzynnosciNavigation))]
        public virtual KopertyZwrotki IdKopertyZwrotkiNavigation { get; set; }
        [IgnoreDuringCopying()]
        [ForeignKey("IdCzynnosci")]
        [IgnoreDuringDFS]
        [InverseProperty("KopertyZwrotkiCzynnosciNavigation")]
        public virtual Czynnosci IdCzynnosciNavigation { get; set; }
        public string GetDescriptionForThirdPartyDbHistory()
        {
            // For ID 5 and IdCzynnosci 12 this yields "KZ o id: 5, czynnosc id: 12".
            return $"KZ o id: {ID}, czynnosc id: {IdCzynnosci}";
        }
        public string GetJsonForIxnoriaDbHistory()
        {
            // The output comes entirely from FlatCopyCreator; nothing here shapes it.
            return FlatCopyCreator.SerializeFlatCopy(this);
        }
    }
}
