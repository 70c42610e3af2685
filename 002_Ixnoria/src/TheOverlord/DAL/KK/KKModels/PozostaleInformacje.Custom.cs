/*
 * Maps an entity whose only explicit mapping is the key column "id pozostale informacje". No Table
 * or other Column attributes are present, so the table name and the remaining column names are not
 * set here by attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    public class PozostaleInformacje : IKKMainDbEntity, IKKDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity
    {
        [Column("id pozostale informacje")]
        [Key]
        public int ID { get; set; }

        public string WaszZnak { get; set; }

        public string NumerFal { get; set; }

        public short? IloscSposobowEgzekucji { get; set; }

        public string Notatka { get; set; }
    }
}
