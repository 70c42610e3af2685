/*
 * Holds one row of the table named in its TableName attribute, with each property tagged by a
 * ColumnName string and IdWyplatyWierzycielowi flagged as PrimaryKey.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using System;


namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
    [TableName("wyplaty wierzycielowi")]
    public class WyplatyWierzycielowi : IDatabaseEntity
    {
        [ColumnName("id wyplaty wierzycielowi")]
        [PrimaryKey]
        public virtual int IdWyplatyWierzycielowi { get; set; }

        [ColumnName("id sprawa")]
        public virtual int? IdSprawa { get; set; }

        [ColumnName("id ksiega pieniezna")]
        public virtual int? IdKsiegaPieniezna { get; set; }

        [ColumnName("id wierzyciel")]
        public virtual int? IdWierzyciel { get; set; }

        [ColumnName("id dluznik")]
        public virtual int? IdDluznik { get; set; }

        [ColumnName("data")]
        public virtual DateTime? Data { get; set; }

        [ColumnName("kwota")]
        public virtual double? Kwota { get; set; }

        [ColumnName("typ wyplaty")]
        public virtual short? TypWyplaty { get; set; }

        [ColumnName("rodzaj")]
        public virtual string Rodzaj { get; set; }

        /// <summary>
        /// The empty constructor sets nothing, so a new instance has 0 in the key and null in every
        /// other property, as all of them are nullable or strings.
        /// </summary>
        public WyplatyWierzycielowi()
        {
        }
    }
}
