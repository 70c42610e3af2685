/*
 * Maps eight columns of the same adresat_pisma table that AdresatPisma covers, using the same
 * property names, column names and types. Code can therefore work with these columns alone without
 * carrying the address, date and cost fields.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    [TableName("adresat_pisma")]
    public class AdresatPismaSlim : IDatabaseEntity
    {
        [PrimaryKey]
        [ColumnName("ident")]
        public virtual int Ident { get; set; }
        [ColumnName("nazwa_1")]
        public virtual string Nazwa1 { get; set; }
        [ColumnName("id_pisma")]
        public virtual int? IdPisma { get; set; }
        [ColumnName("typ_adresata")]
        public virtual int TypAdresata { get; set; }
        [ColumnName("oryginal")]
        public virtual int Oryginal { get; set; }
        [ColumnName("typ_listu")]
        public virtual int TypListu { get; set; }
        [ColumnName("automat")]
        public virtual short Automat { get; set; }
        [ColumnName("id_pracownika")]
        public virtual int? IdPracownika { get; set; }

        /// <summary>
        /// Sets no defaults, so Ident, TypAdresata, Oryginal, TypListu and Automat start at 0, and
        /// the rest start at null.
        /// </summary>
        public AdresatPismaSlim()
        {
        }
    }
}
