/*
 * Maps one row of the "skany" table: a scan's binary content, its file extension, the id of its
 * case and an "sz" value. The "sz" column is exposed twice, as SzShort and SzInt, and KKContextS
 * ignores one of them per database, so callers must read whichever property the current database
 * uses. RokBazy and NumerBazy are not mapped, so they stay 0 after a query unless some code sets
 * them. Two methods supply text for history records: a flat JSON copy of the entity and a short
 * label containing its ID.
 */
namespace Ixnoria.TheOverlord.DAL.KK.KKModelsS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Ixnoria.Common.Shared.Abstractions.TheOverlord;
    using Ixnoria.TheOverlord.DAL.Common.Helpers;
    using Ixnoria.TheOverlord.DAL.Common.Interfaces;
    using Ixnoria.TheOverlord.DAL.KK.Interfaces;
    using Ixnoria.TheOverlord.DAL.KK.KKModels;

    [Serializable]
    [Table("skany")]
    public class Skany : IKKSDbEntity, IKKDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable, ISprawaLinkable
    {
        private int id;

        private int? idSprawy;

        private byte[] tresc;

        private string rozszerzenie;

        private short? szShort;

        private int? szInt;

        private DokumentySkanowane dokumentySkanowaneNavigation;

        private int rokBazy;

        private int numerBazy;

        [Column("id skan")]
        [Description("Identyfikator skanu")]
        [Key]
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        [Column("id sprawa")]
        [Description("Identyfikator sprawy, w której występuje dany skan")]
        public int? IdSprawy
        {
            get
            {
                return idSprawy;
            }

            set
            {
                idSprawy = value;
            }
        }

        /// <summary>
        /// Mapped to the image column type; reading the row brings the scan's full bytes into
        /// memory in this array.
        /// </summary>
        [Column("tresc", TypeName = "image")]
        [Description("Zawartość skanu w postaci tablicy bajtów")]
        public byte[] Tresc
        {
            get
            {
                return tresc;
            }

            set
            {
                tresc = value;
            }
        }

        [Column("rozszerzenie")]
        [Description("Rozszerzenie pliku danego skanu")]
        public string Rozszerzenie
        {
            get
            {
                return rozszerzenie;
            }

            set
            {
                rozszerzenie = value;
            }
        }

        /// <summary>
        /// Shares the column "sz" with SzInt. Only one of the two is in the model at a time, and
        /// the ignored one stays null after a query.
        /// </summary>
        [Column("sz")]
        [Description("Kodowanie skanu")]
        public short? SzShort
        {
            get
            {
                return szShort;
            }

            set
            {
                szShort = value;
            }
        }

        [Column("sz")]
        [Description("Kodowanie skanu")]
        public int? SzInt
        {
            get
            {
                return szInt;
            }

            set
            {
                szInt = value;
            }
        }

        /// <summary>
        /// Not mapped, so EF Core never fills it. It is null unless code sets it directly.
        /// </summary>
        [IgnoreDuringCopying]
        [NotMapped]
        public DokumentySkanowane DokumentySkanowaneNavigation
        {
            get
            {
                return dokumentySkanowaneNavigation;
            }

            set
            {
                dokumentySkanowaneNavigation = value;
            }
        }

        public string GetJsonForIxnoriaDbHistory()
        {
            // The JSON comes from a flat copy made by FlatCopyCreator, so its content depends on
            // what that helper copies rather than on the EF mapping.
            return FlatCopyCreator.SerializeFlatCopy(this);
        }
        public string GetDescriptionForThirdPartyDbHistory()
        {
            // Only the ID goes into the label; for example, ID 42 gives "Skan o ID 42".
            return $"Skan o ID {ID}";
        }

        [NotMapped]
        [Description("Rok bazy, w której zapisany jest skan")]
        public int RokBazy
        {
            get
            {
                return rokBazy;
            }

            set
            {
                rokBazy = value;
            }
        }

        [Description("Numer bazy, w której zapisany jest skan")]
        [NotMapped]
        public int NumerBazy
        {
            get
            {
                return numerBazy;
            }

            set
            {
                numerBazy = value;
            }
        }
    }
}
