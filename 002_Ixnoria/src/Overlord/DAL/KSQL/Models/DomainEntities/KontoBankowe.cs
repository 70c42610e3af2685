/*
 * Describes one row of the konto_bankowe table as a class whose properties each carry a ColumnName
 * attribute, with Ident marked as the primary key. The constructor fills every property through
 * SetDefaults, so a new instance does not rely on plain CLR defaults: the two integer keys start
 * at -1, some text fields at empty strings and others at null, and several nullable codes at fixed
 * numbers.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities
{
    [TableName("konto_bankowe")]
    public class KontoBankowe : IDatabaseEntity
    {
        /// <summary>
        /// Runs SetDefaults; because the properties are virtual, a setter override in a derived
        /// class receives these assignments before that class's own constructor body has run.
        /// </summary>
        public KontoBankowe()
        {
            SetDefaults();
        }

        [ColumnName("ident")]
        [PrimaryKey]
        public virtual int Ident { get; set; }

        [ColumnName("id_banku")]
        public virtual int IdBanku { get; set; }

        [ColumnName("domyslny_adres")]
        public virtual int? DomyslnyAdres { get; set; }

        [ColumnName("nazwa_rachunku_1")]
        public virtual string NazwaRachunku1 { get; set; }

        [ColumnName("nazwa_rachunku_2")]
        public virtual string NazwaRachunku2 { get; set; }

        [ColumnName("nazwa_banku_1")]
        public virtual string NazwaBanku1 { get; set; }

        [ColumnName("nazwa_banku_2")]
        public virtual string NazwaBanku2 { get; set; }

        [ColumnName("nr_konta_bankowego")]
        public virtual string NrKontaBankowego { get; set; }

        [ColumnName("typ_konta_bankowego")]
        public virtual int? TypKontaBankowego { get; set; }

        [ColumnName("data_koncowa")]
        public virtual DateTime? DataKoncowa { get; set; }

        [ColumnName("oszczednosciowa")]
        public virtual int? Oszczednosciowa { get; set; }

        [ColumnName("czekowa")]
        public virtual int? Czekowa { get; set; }

        [ColumnName("karta")]
        public virtual int? Karta { get; set; }

        [ColumnName("id_mod")]
        public virtual int? IdMod { get; set; }

        [ColumnName("data_mod")]
        public virtual DateTime? DataMod { get; set; }

        [ColumnName("id_zakl")]
        public virtual int? IdZakl { get; set; }

        [ColumnName("data_zakl")]
        public virtual DateTime? DataZakl { get; set; }

        [ColumnName("udzial")]
        public virtual int? Udzial { get; set; }

        [ColumnName("waluta")]
        public virtual int? Waluta { get; set; }

        [ColumnName("swift")]
        public virtual string Swift { get; set; }

        [ColumnName("swift_koresp")]
        public virtual string SwiftKoresp { get; set; }

        [ColumnName("status")]
        public virtual int? Status { get; set; }

        [ColumnName("kod_iban")]
        public virtual string KodIban { get; set; }

        /// <summary>
        /// Assigns every mapped property in declaration order, using values that differ from CLR
        /// defaults in several places; for example, Ident and IdBanku get -1 instead of 0.
        /// </summary>
        private void SetDefaults()
        {
            Ident = -1;
            IdBanku = -1;
            DomyslnyAdres = null;
            // NazwaRachunku1 and NazwaRachunku2 start as null, whereas NazwaBanku1, NazwaBanku2,
            // NrKontaBankowego and KodIban start as string.Empty, so a null check treats these two
            // groups differently.
            NazwaRachunku1 = null;
            NazwaRachunku2 = null;
            NazwaBanku1 = string.Empty;
            NazwaBanku2 = string.Empty;
            NrKontaBankowego = string.Empty;
            // TypKontaBankowego, Oszczednosciowa, Czekowa and Karta are nullable but are given 0
            // rather than left null, so a new instance carries an explicit value for them.
            TypKontaBankowego = 0;
            DataKoncowa = null;
            Oszczednosciowa = 0;
            Czekowa = 0;
            Karta = 0;
            IdMod = null;
            DataMod = null;
            IdZakl = null;
            DataZakl = null;
            // Udzial and Waluta get non-zero starting values of 100 and 1, unlike the other
            // nullable ints here.
            Udzial = 100;
            Waluta = 1;
            Swift = null;
            SwiftKoresp = null;
            Status = null;
            KodIban = string.Empty;
        }
    }
}
