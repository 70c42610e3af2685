/*
 * Maps one row of the koperty zwrotki table, keyed by id koperty zwrotki, with nullable id sprawa
 * and data potwierdzenia columns and a numer_nadawczy string.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
    [TableName("koperty zwrotki")]
    public class KopertyZwrotki : IDatabaseEntity
    {
        private int idSprawa;
        /// <summary>
        /// The key property IdKoperyZwrotki is stored in the field idSprawa, while the id sprawa
        /// column goes through idSprawy.
        /// </summary>
        [ColumnName("id koperty zwrotki")]
        [PrimaryKey]
        public virtual int IdKoperyZwrotki { get => idSprawa; set => idSprawa = value; }

        private int? idSprawy;
        [ColumnName("id sprawa")]
        public virtual int? IdSprawy { get => idSprawy; set => idSprawy = value; }

        private DateTime? dataPotwierdzenia;
        [ColumnName("data potwierdzenia")]
        public virtual DateTime? DataPotwierdzenia { get => dataPotwierdzenia; set => dataPotwierdzenia = value; }
        
        private string numerNadawczy;
        [ColumnName("numer_nadawczy")]
        public virtual string NumerNadawczy { get => numerNadawczy; set => numerNadawczy = value; }


        /// <summary>
        /// With this empty constructor every property keeps its language default: the key is 0 and
        /// the rest are null.
        /// </summary>
        public KopertyZwrotki()
        {
        }
    }
}
