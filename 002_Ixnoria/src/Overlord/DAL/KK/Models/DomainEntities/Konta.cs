/*
 * Maps one row of the konta table to an object. The TableName, ColumnName and PrimaryKey
 * attributes tie the class to its table, each property to a column and IdKonta to the key, and the
 * class implements IDatabaseEntity. A new instance does not keep language defaults, because the
 * constructor runs SetDefaults, which gives every property a starting value.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
    [TableName("konta")]
    public class Konta : IDatabaseEntity
    {
        /// <summary>
        /// SetDefaults assigns through virtual setters, so a subclass that overrides a property has
        /// its override run here, before the subclass's own constructor body.
        /// </summary>
        public Konta()
        {
            SetDefaults();
        }

        private int idKonta;
        /// <summary>
        /// Column names are kept as stored, some with spaces and some with underscores, so a
        /// property name never needs to match its column name.
        /// </summary>
        [ColumnName("id konta")]
        [PrimaryKey]
        public virtual int IdKonta { get => idKonta; set => idKonta = value; }

        private int? idRachunek;
        [ColumnName("id rachunek")]
        public virtual int? IdRachunek { get => idRachunek; set => idRachunek = value; }

        private int? idSprawa;
        [ColumnName("id sprawa")]
        public virtual int? IdSprawa { get => idSprawa; set => idSprawa = value; }

        private int? idOsoba;
        [ColumnName("id osoba")]
        public virtual int? IdOsoba { get => idOsoba; set => idOsoba = value; }

        private bool? kontoAktywne;
        [ColumnName("konto aktywne")]
        public virtual bool? KontoAktywne { get => kontoAktywne; set => kontoAktywne = value; }

        private bool? kontoZwrotow;
        [ColumnName("konto zwrotow")]
        public virtual bool? KontoZwrotow { get => kontoZwrotow; set => kontoZwrotow = value; }

        private bool? przelewBezOplaty;
        [ColumnName("przelew bez oplaty")]
        public virtual bool? PrzelewBezOplaty { get => przelewBezOplaty; set => przelewBezOplaty = value; }

        private string fuzja;
        [ColumnName("fuzja")]
        public virtual string Fuzja { get => fuzja; set => fuzja = value; }

        private bool? simp;
        [ColumnName("simp")]
        public virtual bool? Simp { get => simp; set => simp = value; }

        private string waluta;
        [ColumnName("waluta")]
        public virtual string Waluta { get => waluta; set => waluta = value; }

        private string swift;
        [ColumnName("swift")]
        public virtual string Swift { get => swift; set => swift = value; }

        private string swiftKorespondenta;
        [ColumnName("swift_korespondenta")]
        public virtual string SwiftKorespondenta { get => swiftKorespondenta; set => swiftKorespondenta = value; }

        private short? stanZajecia;
        [ColumnName("stan_zajecia")]
        public virtual short? StanZajecia { get => stanZajecia; set => stanZajecia = value; }

        private string udzial;
        [ColumnName("udzial")]
        public virtual string Udzial { get => udzial; set => udzial = value; }

        /// <summary>
        /// KontoProwizja, KontoSkok and KontoDm are plain bool, unlike most flags here, so they
        /// cannot hold a missing value and read false unless set.
        /// </summary>
        private bool kontoProwizja;
        [ColumnName("konto prowizja")]
        public virtual bool KontoProwizja { get => kontoProwizja; set => kontoProwizja = value; }
        private short? kontoPodatkoweTyp;
        [ColumnName("konto_podatkowe_typ")]
        public virtual short? KontoPodatkoweTyp { get => kontoPodatkoweTyp; set => kontoPodatkoweTyp = value; }


        private int? idModyfikowal;
        [ColumnName("id_modyfikowal")]
        public virtual int? IdModyfikowal { get => idModyfikowal; set => idModyfikowal = value; }

        private bool kontoSkok;
        [ColumnName("konto_skok")]
        public virtual bool KontoSkok { get => kontoSkok; set => kontoSkok = value; }

        private bool kontoDm;
        [ColumnName("konto_dm")]
        public virtual bool KontoDm { get => kontoDm; set => kontoDm = value; }

        /// <summary>
        /// SetDefaults is public, so it can also reset an existing instance. It assigns all
        /// nineteen properties, so a property that is not listed here would keep its old value
        /// after a reset.
        /// </summary>
        public void SetDefaults()
        {
            // The key starts at -1, not at the int default of 0.
            IdKonta = -1;
            IdOsoba = null;
            IdSprawa = null;
            IdRachunek = null;
            IdModyfikowal = null;
            // KontoAktywne starts true, while the other nullable flags start false (Simp,
            // PrzelewBezOplaty) or null (KontoZwrotow).
            KontoAktywne = true;
            KontoZwrotow = null;
            KontoPodatkoweTyp = null;
            Fuzja = null;
            Simp = false;
            // Waluta defaults to the ISO 4217 currency code PLN rather than null.
            Waluta = "PLN";
            Swift = null;
            SwiftKorespondenta = null;
            PrzelewBezOplaty = false;
            KontoProwizja = false;
            KontoDm = false;
            KontoSkok = false;
            // StanZajecia starts at -1 rather than null, and Udzial is a string set to "0", not a
            // number.
            StanZajecia = -1;
            Udzial = "0";
        }
    }
}
