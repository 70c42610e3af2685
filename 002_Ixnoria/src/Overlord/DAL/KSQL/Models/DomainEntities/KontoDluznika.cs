/*
 * Maps the konto_dluznika table to a class with Ident as primary key, two further non-nullable
 * integer ids, and a nullable amount, dates and StatusZajecia. The constructor runs SetDefaults,
 * which sets the three integer keys to -1 and every nullable column to null.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    [TableName("konto_dluznika")]
    public class KontoDluznika : IDatabaseEntity
    {
        public KontoDluznika()
        {
            SetDefaults();
        }

        [PrimaryKey]
        [ColumnName("ident")]
        public virtual int Ident { get; set; }

        [ColumnName("id_konta_bankowego")]
        public virtual int IdKontaBankowego { get; set; }

        [ColumnName("id_dluznika")]
        public virtual int IdDluznika { get; set; }

        [ColumnName("kwota")]
        public virtual decimal? Kwota { get; set; }

        [ColumnName("data_poczatkowa")]
        public virtual DateTime? DataPoczatkowa { get; set; }

        [ColumnName("data_koncowa")]
        public virtual DateTime? DataKoncowa { get; set; }

        [ColumnName("status_zajecia")]
        public virtual int? StatusZajecia { get; set; }

        /// <summary>
        /// Gives the three non-nullable ints -1 rather than 0; the nullable fields get null, the
        /// value they would have anyway.
        /// </summary>
        private void SetDefaults()
        {
            Ident = -1;
            IdKontaBankowego = -1;
            IdDluznika = -1;
            Kwota = null;
            DataPoczatkowa = null;
            DataKoncowa = null;
            StatusZajecia = null;
        }
    }
}
