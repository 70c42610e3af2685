/*
 * Describes one row of the kancelaria table as a plain property bag. The TableName, PrimaryKey and
 * ColumnName attributes tie the class and each property to a table and column name, and
 * IDatabaseEntity marks it as an entity type for the data-access layer. The class holds no logic
 * of its own, so any code that reads or writes rows works only from these attributes. A property's
 * C# name can change freely, but its ColumnName string must keep matching the table.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using System;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    /// <summary>
    /// The string here must match the table name exactly. The class declares no constructor, so
    /// every property starts at its default (0 or null) until it is set.
    /// </summary>
    [TableName("kancelaria")]
    public class Kancelaria : IDatabaseEntity
    {
        /// <summary>
        /// Ident is the only property marked PrimaryKey. Because it is a non-nullable int, it reads
        /// 0 on a new instance rather than null.
        /// </summary>
        [PrimaryKey]
        [ColumnName("ident")]
        public virtual int Ident { get; set; }

        /// <summary>
        /// Like Ident, this is a plain int, so it cannot hold a missing value; every other numeric
        /// property below is int? instead.
        /// </summary>
        [ColumnName("typ_kancelarii")]
        public virtual int TypKancelarii { get; set; }

        [ColumnName("nazwa_sr")]
        public virtual string NazwaSr { get; set; }

        [ColumnName("apelacja")]
        public virtual string Apelacja { get; set; }

        [ColumnName("kancelaria_komornicza")]
        public virtual string KancelariaKomornicza { get; set; }

        [ColumnName("tytul")]
        public virtual string Tytul { get; set; }

        [ColumnName("imie")]
        public virtual string Imie { get; set; }

        [ColumnName("nazwisko")]
        public virtual string Nazwisko { get; set; }

        [ColumnName("ulica")]
        public virtual string Ulica { get; set; }

        [ColumnName("nr_domu")]
        public virtual string NrDomu { get; set; }

        [ColumnName("kod_pocztowy")]
        public virtual string KodPocztowy { get; set; }

        [ColumnName("poczta")]
        public virtual string Poczta { get; set; }

        [ColumnName("email")]
        public virtual string Email { get; set; }

        [ColumnName("www")]
        public virtual string Www { get; set; }

        [ColumnName("nr_rewiru")]
        public virtual string NrRewiru { get; set; }

        [ColumnName("nr_pokoju")]
        public virtual string NrPokoju { get; set; }

        [ColumnName("nr_telefonu")]
        public virtual string NrTelefonu { get; set; }

        [ColumnName("nazwa_banku")]
        public virtual string NazwaBanku { get; set; }

        /// <summary>
        /// Kept as a string, like KodPocztowy, NrTelefonu, Regon and Nip, so leading zeros and
        /// separators survive unchanged and no numeric range check applies.
        /// </summary>
        [ColumnName("nr_konta_bankowego")]
        public virtual string NrKontaBankowego { get; set; }

        [ColumnName("regon")]
        public virtual string Regon { get; set; }

        [ColumnName("nip")]
        public virtual string Nip { get; set; }

        [ColumnName("umiejscowienie_kancelarii")]
        public virtual string UmiejscowienieKancelarii { get; set; }

        [ColumnName("godziny_pracy")]
        public virtual string GodzinyPracy { get; set; }

        [ColumnName("powiat")]
        public virtual string Powiat { get; set; }

        [ColumnName("wojewodztwo")]
        public virtual string Wojewodztwo { get; set; }

        [ColumnName("gmina")]
        public virtual string Gmina { get; set; }

        /// <summary>
        /// Nullable int, so an instance can carry no value here; the same holds for the other int?
        /// Id properties below.
        /// </summary>
        [ColumnName("id_us")]
        public virtual int? IdUs { get; set; }

        [ColumnName("id_adresu")]
        public virtual int? IdAdresu { get; set; }
        /// <summary>
        /// DateTime? lets the date be absent; all four date properties in the class are nullable.
        /// </summary>
        [ColumnName("data_urodzenia_kom")]
        public virtual DateTime? DataUrodzeniaKom { get; set; }

        [ColumnName("pesel")]
        public virtual string Pesel { get; set; }

        [ColumnName("imie_podpis")]
        public virtual string ImiePodpis { get; set; }

        [ColumnName("nazwisko_podpis")]
        public virtual string NazwiskoPodpis { get; set; }

        [ColumnName("okreg")]
        public virtual string Okreg { get; set; }

        [ColumnName("oznaczenie")]
        public virtual string Oznaczenie { get; set; }
        [ColumnName("data_powolania")]
        public virtual DateTime? DataPowolania { get; set; }

        /// <summary>
        /// The guid_ columns are typed as string rather than Guid, so nothing in this class checks
        /// their format or letter case.
        /// </summary>
        [ColumnName("guid_kom")]
        public virtual string GuidKom { get; set; }

        [ColumnName("guid_kanc")]
        public virtual string GuidKanc { get; set; }

        [ColumnName("guid_sad")]
        public virtual string GuidSad { get; set; }

        [ColumnName("guid_portal")]
        public virtual string GuidPortal { get; set; }

        [ColumnName("nr_umowy")]
        public virtual string NrUmowy { get; set; }

        [ColumnName("kod_aktywacyjny")]
        public virtual string KodAktywacyjny { get; set; }

        [ColumnName("fax")]
        public virtual string Fax { get; set; }

        [ColumnName("id_zakl")]
        public virtual int? IdZakl { get; set; }
        [ColumnName("data_zakl")]
        public virtual DateTime? DataZakl { get; set; }

        [ColumnName("id_mod")]
        public virtual int? IdMod { get; set; }
        [ColumnName("data_mod")]
        public virtual DateTime? DataMod { get; set; }

        [ColumnName("id_konta_us")]
        public virtual int? IdKontaUs { get; set; }

        [ColumnName("id_us_prowizja")]
        public virtual int? IdUsProwizja { get; set; }

        [ColumnName("id_konta_us_prowizja")]
        public virtual int? IdKontaUsProwizja { get; set; }

        [ColumnName("epuap_adres")]
        public virtual string EpuapAdres { get; set; }

        /// <summary>
        /// Two separate trios exist: the _zast columns here and the _zastepca columns further down.
        /// They map to different columns, so setting one trio leaves the other untouched.
        /// </summary>
        [ColumnName("imie_zast")]
        public virtual string ImieZast { get; set; }

        [ColumnName("nazwisko_zast")]
        public virtual string NazwiskoZast { get; set; }

        [ColumnName("guid_kom_zast")]
        public virtual string GuidKomZast { get; set; }

        [ColumnName("imie_zastepca")]
        public virtual string ImieZastepca { get; set; }

        [ColumnName("nazwisko_zastepca")]
        public virtual string NazwiskoZastepca { get; set; }

        [ColumnName("guid_kom_zastepca")]
        public virtual string GuidKomZastepca { get; set; }

        /// <summary>
        /// Despite its Id prefix, this property is a string, unlike the int? Id properties above.
        /// </summary>
        [ColumnName("id_modulu_tozsamosci")]
        public virtual string IdModuluTozsamosci { get; set; }
    }
}
