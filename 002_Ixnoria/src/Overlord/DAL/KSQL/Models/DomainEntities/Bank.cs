/*
 * Maps rows of the bank table onto an entity whose constructor gives every property a fixed
 * starting value through SetDefaults. A new instance therefore does not depend on CLR defaults.
 * Because SetDefaults is public, it can also be called again to reset an existing instance to
 * those same values.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    [TableName("bank")]
    public class Bank : IDatabaseEntity
    {
        [PrimaryKey]
        [ColumnName("ident")]
        public virtual int Ident { get; set; }
        [ColumnName("id_uczestnika")]
        public virtual int IdUczestnika { get; set; }
        [ColumnName("id_banku_nadrzednego")]
        public virtual int? IdBankuNadrzednego { get; set; }
        [ColumnName("typ_banku")]
        public virtual int? TypBanku { get; set; }
        [ColumnName("nazwa_banku_1")]
        public virtual string NazwaBanku1 { get; set; }
        [ColumnName("nazwa_banku_2")]
        public virtual string NazwaBanku2 { get; set; }
        [ColumnName("identyfikator_banku")]
        public virtual string IdentyfikatorBanku { get; set; }
        [ColumnName("alm_ident")]
        public virtual string AlmIdent { get; set; }
        [ColumnName("alm_typ")]
        public virtual int AlmTyp { get; set; }
        [ColumnName("kod_dm")]
        public virtual string KodDm { get; set; }

        public Bank()
        {
            SetDefaults();
        }

        public void SetDefaults()
        {
            // Ident and IdUczestnika start at -1 rather than 0, so an instance whose keys were
            // never assigned differs from one holding 0.
            Ident = -1;
            IdUczestnika = -1;
            IdBankuNadrzednego = null;
            TypBanku = 1;
            NazwaBanku1 = null;
            NazwaBanku2 = null;
            // Unlike the other string properties, which start null, this one starts as an empty
            // string. TypBanku starts at 1 even though its type would allow null.
            IdentyfikatorBanku = string.Empty;
            AlmIdent = null;
            AlmTyp = 0;
            KodDm = null;
        }
    }
}
