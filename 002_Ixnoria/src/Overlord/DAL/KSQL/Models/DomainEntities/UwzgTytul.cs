/*
 * Declares the row type for the uwzg_tytul table: an integer primary key plus two integer columns.
 * With no constructor, every property starts at the int default of 0.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    [TableName("uwzg_tytul")]
    public class UwzgTytul : IDatabaseEntity
    {
        #region TableInformation
        [ColumnName("ident")]
        [PrimaryKey]
        public virtual int Ident { get; set; }

        [ColumnName("id_tytulu")]
        public virtual int IdTytulu { get; set; }

        [ColumnName("id_sprawy")]
        public virtual int IdSprawy { get; set; }

        #endregion
    }
}
