using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
    //CREATE TABLE public.ezajecia (
    //id serial NOT NULL,
    //id_czynnosc integer,
    //id_sprawa integer,
    //id_konto integer,
    //id_osoby integer,
    //kod_ognivo varchar(50),
    //id_pisma varchar(45),
    //id_dok_skan integer,
    //id_dok_skan_odpis integer,
    //id_dok_skan_podpisany integer,
    //id_dok_skan_notyfikacja integer,
    //szablon smallint,
    //numer_referencyjny varchar(150),
    //identyfikator_banku varchar(11),
    //nazwa_bank varchar(350),
    //skrot_bank varchar(30),
    //lokacja_bank smallint,
    //ulica_bank varchar(350),
    //miejscowosc_bank varchar(150),
    //numer_bank varchar(40),
    //kod_bank varchar(10),
    //utworzyl varchar(255),
    //data_utworzenia timestamp without time zone,
    //wyslal varchar(255),
    //data_wyslania timestamp without time zone,
    //typ_notyfikacji integer,
    //data_notyfikacji timestamp without time zone,
    //id_ezajecia_odebrane integer,
    //opis_blad varchar(500),
    //id_pisma_powiazanego varchar(45),
    //ezajecie_wierzyciel bool,
    //id_modyfikowal integer,
    //"ezajecie_id" integer DEFAULT 0 NOT NULL,
    //"zal_czynnosc_id" integer DEFAULT 0 NOT NULL,
    //opis_zalacznika varchar(255)

    [TableName("ezajecia")]
    public class Ezajecia : IDatabaseEntity
    {
        /// <summary>
        /// Backed by a serial column, so the database assigns the value on insert; 0 on a new
        /// object means not yet saved.
        /// </summary>
        [ColumnName("id")]
        [PrimaryKey]
        public virtual int Id { get; set; }

        [ColumnName("id_czynnosc")]
        public virtual int? IdCzynnosc { get; set; }

        [ColumnName("id_sprawa")]
        public virtual int? IdSprawa { get; set; }

        /// <summary>
        /// Every link column except Id is nullable in the table, so a record can exist before case,
        /// account or person are known.
        /// </summary>
        [ColumnName("id_konto")]
        public virtual int? IdKonto { get; set; }


        [ColumnName("id_osoby")]
        public virtual int? IdOsoby { get; set; }


        [ColumnName("kod_ognivo")]
        public virtual string KodOgnivo { get; set; }


        /// <summary>
        /// Holds a string id (varchar(45)), unlike the integer id_* columns, so compare it as text.
        /// </summary>
        [ColumnName("id_pisma")]
        public virtual string IdPisma { get; set; }


        [ColumnName("id_dok_skan")]
        public virtual int? IdDokSkan { get; set; }


        [ColumnName("id_dok_skan_odpis")]
        public virtual int? IdDokSkanOdpis { get; set; }


        [ColumnName("id_dok_skan_podpisany")]
        public virtual int? IdDokSkanPodpisany { get; set; }

        [ColumnName("id_dok_skan_notyfikacja")]
        public virtual int? IdDokSkanNotyfikacja { get; set; }

        [ColumnName("szablon")]
        public virtual short? Szablon { get; set; }

        [ColumnName("numer_referencyjny")]
        public virtual string NumerReferencyjny { get; set; }

        /// <summary>
        /// Column is varchar(11); PostgreSQL rejects a longer string on insert or update instead of
        /// truncating it.
        /// </summary>
        [ColumnName("identyfikator_banku")]
        public virtual string IdentyfikatorBanku { get; set; }

        [ColumnName("nazwa_bank")]
        public virtual string NazwaBank { get; set; }

        [ColumnName("skrot_bank")]
        public virtual string SkrotBank { get; set; }

        [ColumnName("lokacja_bank")]
        public virtual short? LokacjaBank { get; set; }

        [ColumnName("ulica_bank")]
        public virtual string UlicaBank { get; set; }

        [ColumnName("miejscowosc_bank")]
        public virtual string MiejscowoscBank { get; set; }

        [ColumnName("numer_bank")]
        public virtual string NumerBank { get; set; }

        [ColumnName("kod_bank")]
        public virtual string KodBank { get; set; }

        [ColumnName("utworzyl")]
        public virtual string Utworzyl { get; set; }

        /// <summary>
        /// Stored as timestamp without time zone, so DateTime.Kind is lost on save and reads come
        /// back without a zone.
        /// </summary>
        [ColumnName("data_utworzenia")]
        public virtual DateTime? DataUtworzenia { get; set; }


        [ColumnName("wyslal")]
        public virtual string Wyslal { get; set; }

        [ColumnName("data_wyslania")]
        public virtual DateTime? DataWyslania { get; set; }

        [ColumnName("typ_notyfikacji")]
        public virtual int? TypNotyfikacji { get; set; }

        [ColumnName("data_notyfikacji")]
        public virtual DateTime? DataNotyfikacji { get; set; }

        [ColumnName("id_ezajecia_odebrane")]
        public virtual int? IdEzajeciaOdebrane { get; set; }

        /// <summary>
        /// Limited to varchar(500); longer error text fails the write and must be shortened before
        /// saving.
        /// </summary>
        [ColumnName("opis_blad")]
        public virtual string OpisBlad { get; set; }

        [ColumnName("id_pisma_powiazanego")]
        public virtual string IdPismaPowiazanego { get; set; }

        /// <summary>
        /// Nullable in the table, so null is a third state distinct from false.
        /// </summary>
        [ColumnName("ezajecie_wierzyciel")]
        public virtual bool? EzajecieWierzyciel { get; set; }

        [ColumnName("id_modyfikowal")]
        public virtual int? IdModyfikowal { get; set; }

        /// <summary>
        /// Non-nullable because the column is NOT NULL DEFAULT 0. A new object always carries 0
        /// here unless set, so 0 stands for "no value" rather than NULL.
        /// </summary>
        [ColumnName("ezajecie_id")]
        public virtual int EzajecieId { get; set; }

        /// <summary>
        /// Same rule as EzajecieId: NOT NULL DEFAULT 0 in the table, so 0 is the unset value and
        /// never NULL.
        /// </summary>
        [ColumnName("zal_czynnosc_id")]
        public virtual int ZalCzynnoscId { get; set; }

        [ColumnName("opis_zalacznika")]
        public virtual string OpisZalacznika { get; set; }

    }
}
