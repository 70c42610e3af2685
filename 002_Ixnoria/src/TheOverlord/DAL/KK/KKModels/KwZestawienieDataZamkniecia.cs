using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    /// <summary>
    /// Each instance takes its own in-memory ID from a static counter at construction, so no ID
    /// column is mapped here; IDs restart on every process start.
    /// </summary>
    public class KwZestawienieDataZamkniecia : IKKMainDbEntity, ISprawaLinkable, IID
    {
        /// <summary>
        /// Guards the counter so that instances built on different threads never get the same ID.
        /// </summary>
        private static object _lock;
        private static int _highestID;
        private int _id;

        /// <summary>
        /// id akt (Sprawy)
        /// </summary>
        [Column("id sprawa")]
        public virtual int? IdSprawa { get; set; }

        /// <summary>
        /// id czynnosc (Czynnosci)
        /// </summary>
        [Column("id czynnosc")]
        public virtual int IdCzynnosc { get; set; }

        /// <summary>
        /// id kop
        /// </summary>
        [Column("id koperty zwrotki")]
        public virtual int IdKopertyZwrotki { get; set; }

        /// <summary>
        /// Typ sprawy
        /// </summary>
        [Column("typ_sprawy")]
        public virtual string TypSprawy { get; set; }

        /// <summary>
        /// dl29
        /// </summary>
        [Column("numer_sprawy")]
        public virtual string NumerSprawy { get; set; }

        /// <summary>
        /// 1 -czas możlwości dbrowolnej realizacji zakończony
        /// 2-skarga na czynności komorniczkie
        /// </summary>
        [Column("sposob zamkniecia")]
        public virtual short? SposobZamkniecia { get; set; }

        /// <summary>
        /// jednoznacza informacja o nazwie czynności
        /// </summary>
        [Column("czynnosc")]
        public virtual string Czynnosc { get; set; }

        /// <summary>
        /// data wystapienia czynnosci
        /// </summary>
        [Column("data czynnosci")]
        public virtual DateTime? DataCzynnosci { get; set; }

        /// <summary>
        /// nazwa1 (Dluznicy)
        /// </summary>
        [Column("nazwa1")]
        public virtual string Nazwa1 { get; set; }

        /// <summary>
        /// nazwa2
        /// </summary>
        [Column("nazwa2")]
        public virtual string Nazwa2 { get; set; }

        /// <summary>
        /// data zwrotki
        /// </summary>
        [Column("data potwierdzenia")]
        public virtual DateTime? DataPotwierdzenia { get; set; }

        /// <summary>
        /// 1 -wierzyciel
        /// 2-dluznik
        /// </summary>
        [Column("do_kogo")]
        public virtual short? DoKogo { get; set; }

        /// <summary>
        /// status wysylki z KK23
        /// 1 - wysłana (default)
        /// 2 - doreczona
        /// 3 - nie doreczona (zwrot)
        /// </summary>
        [Column("status wysylki")]
        public virtual int? StatusWysylki { get; set; }

        /// <summary>
        /// data zamkniecia sprawy, ktroe zostalo wyslane z komornika funkcja 2.3
        /// </summary>
        [Column("data_zamk_kom23")]
        public virtual DateTime? DataZamkKom23 { get; set; }

        /// <summary>
        /// czy doszlo statystyki
        /// </summary>
        [Column("wyslano_statystyke")]
        public virtual bool WyslanoStatystyke { get; set; }

        /// <summary>
        /// Reads return the ID given by the constructor and writes are ignored, so callers setting
        /// ID through IID see no change.
        /// </summary>
        int IID.ID { get => _id; set { } } //no need, cos default


#pragma warning disable

        /// <summary>
        /// This lets it be ISprawaLinkable
        /// </summary>
        int? ISprawaLinkable.IdSprawy { get => IdSprawa; set => IdSprawa = value; }
#pragma warning restore
        #region Constructors

        /// <summary>
        /// Ctor
        /// </summary>
        public KwZestawienieDataZamkniecia() : base()
        {
            lock (_lock)
            {
                // Wraps to 1 before the increment would overflow; after the wrap, IDs already
                // handed out from 1 upward can repeat.
                if (_highestID == int.MaxValue)
                {
                    _highestID = 1;
                }

                // The first instance gets 0, then 1, 2 and so on.
                _id = _highestID; //because _highestID holds the next one
                _highestID++;
            }
        }

        /// <summary>
        /// Sets up the lock and counter once, before any constructor runs, so the lock is never
        /// null inside the constructor.
        /// </summary>
        static KwZestawienieDataZamkniecia()
        {
            _lock = new object();
            _highestID = 0;
        }

        #endregion
    }
}
