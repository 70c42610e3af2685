using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using System;


namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities
{
    /// <summary>
    /// Maps to the "tytuly wykonawcze" table, with a space in the name. Unlike the obligor record,
    /// no defaults are set, so the key starts at 0 and nullable fields at null.
    /// </summary>
    [TableName("tytuly wykonawcze")]
    public class TytulyWykonawcze : IDatabaseEntity
    {
        /// <summary>
        /// Starts at 0 on a new instance, because the constructor sets nothing.
        /// </summary>
        [ColumnName("id tytuly")]
        [PrimaryKey]
        public virtual int IdTytuly { get; set; }

        [ColumnName("id sprawa")]
        public virtual int? IdSprawa { get; set; }

        [ColumnName("nazwa sadu")]
        public virtual string NazwaSadu { get; set; }

        [ColumnName("sygnatura akt")]
        public virtual string SygnaturaAkt { get; set; }

        [ColumnName("data wyroku")]
        public virtual DateTime? DataWyroku { get; set; }

        [ColumnName("data klauzuli")]
        public virtual DateTime? DataKlauzuli { get; set; }

        [ColumnName("id_nakaz_epu")]
        public virtual string IdNakazEpu { get; set; }

        [ColumnName("id_klauzula_epu")]
        public virtual string IdKlauzulaEpu { get; set; }

        [ColumnName("sygn_klauzuli")]
        public virtual string SygnKlauzuli { get; set; }

        [ColumnName("kod_klauzuli")]
        public virtual string KodKlauzuli { get; set; }

        /// <summary>
        /// Stored as short, so values must fit in -32768..32767; the same applies to Podstawa.
        /// </summary>
        [ColumnName("typ_tytul")]
        public virtual short? TypTytul { get; set; }

        /// <summary>
        /// 20130208: klauzula z polecenia referendarza
        /// </summary>
        [ColumnName("referendarz")]
        public virtual bool? Referendarz { get; set; }

        /// <summary>
        /// 20140210: Klauzula formalnie uchylona
        /// </summary>
        [ColumnName("uchylony_tytul")]
        public virtual bool? UchylonyTytul { get; set; }

        /// <summary>
        /// 20130208: tytuł tylko do spłaty należności brutto
        /// </summary>
        [ColumnName("tylko_waluta")]
        public virtual bool? TylkoWaluta { get; set; }

        /// <summary>
        /// 20130208: nazwa sądu wyst. klauzulę z polecenia referendarza
        /// </summary>
        [ColumnName("nazwa_sadu_klauzula")]
        public virtual string NazwaSaduKlauzula { get; set; }

        /// <summary>
        /// 20130208: sygnaturta akt sprawy, w której klauzula z polecenia referendarza została wystawiona
        /// </summary>
        [ColumnName("sygnatura_akt_klauzula")]
        public virtual string SygnaturaAktKlauzula { get; set; }

        /// <summary>
        /// These flags are non-nullable and read as false when never set, unlike the bool? flags
        /// above, where null means no answer was given.
        /// </summary>
        [ColumnName("sad_gospodarczy")]
        public virtual bool SadGospodarczy { get; set; }

        [ColumnName("tytul_glowny")]
        public virtual bool TytulGlowny { get; set; }

        /// <summary>
        /// 20160817: Data rozszerzenia stosownie to stanowiska SN z dnia 27 listopada 2007 r
        /// sygn. akt III UZ 4/07
        /// </summary>
        [ColumnName("data_rozszerzenia")]
        public virtual DateTime? DataRozszerzenia { get; set; }

        /// <summary>
        /// 20160922: Wyrok został wydany z uwzględnieniem przepisu art. 788 K.P.C.
        /// </summary>
        [ColumnName("art_788_kpc")]
        public virtual bool Art788Kpc { get; set; }

        /// <summary>
        /// 20170926: Identyfikator modyfikowal ... uzupełniający identyfikator księga pieniężna, a równocześnie
        /// niezbędny do prowadzenia Dziennika (także elektronicznego) w świetle zarządzenia #4 Ministra
        /// Sprawiedliwości z 2017-08-02
        /// </summary>
        [ColumnName("id_modyfikowal")]
        public virtual int? IdModyfikowal { get; set; }

        /// <summary>
        /// 20171205: Zaznaczenie tytułu jako przedawnionego do momentu rozpatrzenia wniosku dłużnika.
        /// </summary>
        [ColumnName("przedawniony")]
        public virtual bool Przedawniony { get; set; }

        /// <summary>
        /// 20190221: Przepis (podstawa) na którym oparto tytuł egzekucyjny
        /// </summary>
        [ColumnName("podstawa")]
        public virtual short Podstawa { get; set; }

        /// <summary>
        /// 20200414: Data postanowienia egzekucyjnego, do którego wydanie
        /// </summary>
        [ColumnName("data_post_egz")]
        public virtual DateTime? DataPostEgz { get; set; }

        /// <summary>
        /// 20200419: Data prawomocności wyroku
        /// </summary> 
        [ColumnName("data_prawomoc")]
        public virtual DateTime? DataPrawomoc { get; set; }

        /// <summary>
        /// 20210112: Data prawomocności postanowienia sądu lub ugody zatwierdzonej przez sąd
        /// Prosił by o klauzulę wykonalności
        /// </summary>
        [ColumnName("data_prawomoc_post")]
        public virtual DateTime? DataPrawomocPost { get; set; }

        /// <summary>
        /// 20220607: Data nadania klauzuli (tę datę należy porównywać z przepisem art. 372 KPC a datę tę wprowadzać wyłącznie
        /// w przypadku klauzuli nadawanej na podstawie KPC.
        /// </summary>
        [ColumnName("data_nad_kla")]
        public virtual DateTime? DataNadKla { get; set; }

        /// <summary>
        /// 20240306: Informacja o tym, czy należność główna uwzględniona w tytule jest uwzględniana
        /// w pismach, takich jak np. wezwania do zapłaty do dłużnika. Stworzono, ponieważ wprowadzono
        /// opcję automatycznego uzupełniania tytułu w przypadku korekty KP.
        /// </summary>
        [ColumnName("nie_uwzg_w_pismach")]
        public virtual bool NieUwzgWPismach { get; set; }

        /// <summary>
        /// Empty constructor: every field keeps its language default, such as 0 for the key and for
        /// Podstawa, false for the plain flags, and null elsewhere.
        /// </summary>
        public TytulyWykonawcze()
        {
           
        }
    }
}
