using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KK.KKModelsP
{
    /// <summary>
    /// Case letter record. It is written to both history logs, and its stored content may be left
    /// out of the mapping.
    /// </summary>
    [Serializable]
    [Table("pisma")]
    public class Pisma : IKKPDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable, ISprawaLinkable
    {

        /// <summary>
        /// Static and process-wide; true by default, so letter content is neither loaded nor saved
        /// unless the flag is cleared before a context first builds its model with that setting.
        /// </summary>
        public static Boolean IgnoreTrescPisma { get; set; } = true;

        /// <summary>
        /// Identyfikator pisma
        /// </summary>
        [Description("Identyfikator pisma")]
        [Column("id pismo")]
        [Key]
        public Int32 ID { get; set; }

        /// <summary>
        /// Identyfikator sprawy, której występuje dane pismo
        /// </summary>
        [Description("Identyfikator sprawy, której występuje dane pismo")]
        [Column("id sprawa")]
        public Int32? IdSprawy { get; set; }

        /// <summary>
        /// Identyfikator czynności powiązanej z danym pismem
        /// </summary>
        [Description("Identyfikator czynności powiązanej z danym pismem")]
        [Column("id czynnosc")]
        public Int32? IdCzynnosc { get; set; }

        /// <summary>
        /// Treść pisma w postaci tablicy bajtów
        /// </summary>
        [Description("Treść pisma w postaci tablicy bajtów")]
        [Column("tresc pisma")]
        public Byte[] TrescPisma { get; set; }

        [Column("sz")]
        public Int16 Sz { get; set; }

        /// <summary>
        /// Opis, przeważnie sygnatura sprawy
        /// </summary>
        [Description("Opis, przeważnie sygnatura sprawy")]
        [Column("opis")]
        public String? Opis { get; set; }

        [Column("rodzaj pisma")]
        public Int16? RodzajPisma { get; set; }

        /// <summary>
        /// Rok w którym powstało pismo
        /// </summary>
        [Description("Rok w którym powstało pismo")]
        [NotMapped]
        public Int32 RokPisma { get; set; }

        /// <summary>
        /// Czynność powiązana z danym pismem
        /// </summary>
        [IgnoreDuringCopying]
        [NotMapped]
        public Czynnosci? CzynnosciNavigation { get; set; }

        /// <summary>
        /// Text for the third-party history entry. It always describes the letter as new, whatever
        /// the change was.
        /// </summary>
        public String GetDescriptionForThirdPartyDbHistory()
        {
            return $"Nowe pismo o ID: {this.ID}";
        }

        /// <summary>
        /// Flat copy for history JSON; if TrescPisma is unmapped and unloaded it is serialized as
        /// it stands on the object.
        /// </summary>
        public string GetJsonForIxnoriaDbHistory()
        {
            return (FlatCopyCreator.SerializeFlatCopy(this));
        }
    }
}
