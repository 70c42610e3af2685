/*
 * Maps one row of the banki table to a property bag with no logic. The TableName attribute names
 * the table, each ColumnName attribute pairs a property with its column string, and PrimaryKey
 * marks Id as the key. Every property is virtual, so a subclass can override any accessor.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
    [TableName("banki")]
    public class Banki : IDatabaseEntity
    {
        /// <summary>
        /// Id is the only property marked PrimaryKey; as a non-nullable int it reads 0 until
        /// assigned.
        /// </summary>
        [ColumnName("id")]
        [PrimaryKey]
        public virtual int Id { get; set; }
        /// <summary>
        /// Some column names contain spaces and others use underscores, and each string must match
        /// its column exactly.
        /// </summary>
        [ColumnName("nr rozliczeniowy")]
        public virtual string NrRozliczeniowy { get; set; }
        [ColumnName("nr rozliczeniowy centrali banku")]
        public virtual string NrRozliczeniowyCentraliBanku { get; set; }
        /// <summary>
        /// TypBanku and SkrotLokacji are int?, so a null column value stays distinct from 0.
        /// </summary>
        [ColumnName("typ banku")]
        public virtual int? TypBanku { get; set; }
        [ColumnName("nazwa banku")]
        public virtual string NazwaBanku { get; set; }
        [ColumnName("skrot nazwy banku")]
        public virtual string SkrotNazwyBanku { get; set; }
        [ColumnName("miejscowosc")]
        public virtual string Miejscowosc { get; set; }
        [ColumnName("adres")]
        public virtual string Adres { get; set; }
        [ColumnName("nr mieszkania")]
        public virtual string NrMieszkania { get; set; }
        [ColumnName("skrot lokacji")]
        public virtual int? SkrotLokacji { get; set; }
        [ColumnName("kod pocztowy")]
        public virtual string KodPocztowy { get; set; }
        [ColumnName("poczta_miejscowosc")]
        public virtual string PocztaMiejscowosc { get; set; }
        [ColumnName("nr skrytki pocztowej")]
        public virtual string NrSkrytkiPocztowej { get; set; }
        [ColumnName("kod pocztowy skrytki")]
        public virtual string KodPocztowySkrytki { get; set; }
        [ColumnName("nr telefonu")]
        public virtual string NrTelefonu { get; set; }
        [ColumnName("nr telefaxu")]
        public virtual string NrTelefaxu { get; set; }
        [ColumnName("nr telexu")]
        public virtual string NrTelexu { get; set; }
        [ColumnName("nr kierunkowy")]
        public virtual string NrKierunkowy { get; set; }
        [ColumnName("nr poczty elektronicznej")]
        public virtual string NrPocztyElektronicznej { get; set; }
        [ColumnName("identyfikator kraju")]
        public virtual string IdentyfikatorKraju { get; set; }
        /// <summary>
        /// The two day columns are typed as string rather than DateTime, so no date parsing happens
        /// in this class.
        /// </summary>
        [ColumnName("dzien otwarcia")]
        public virtual string DzienOtwarcia { get; set; }
        [ColumnName("dzien zamkniecia")]
        public virtual string DzienZamkniecia { get; set; }
        [ColumnName("skok_nr_jednostki")]
        public virtual string SkokNrJednostki { get; set; }
        [ColumnName("nr_oddzialu")]
        public virtual string NrOddzialu { get; set; }
        /// <summary>
        /// Both fees are non-nullable double: an unset instance reports 0.0, and a null column
        /// value has no representation here.
        /// </summary>
        [ColumnName("oplata_kir")]
        public virtual double OplataKir { get; set; }
        [ColumnName("oplata_kir_kmp_kms")]
        public virtual double OplataKirKmpKms { get; set; }
    }
}
