using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

#pragma warning disable 1591

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    /// <summary>
    /// Case status entry; each row records a status, when it took effect and who entered it, linked
    /// to a case through IdSprawy.
    /// </summary>
    [Serializable]
    [Table("sprawystatus")]
    public class SprawyStatus : IKKMainDbEntity, ISprawaLinkable
    {
        /// <summary>
        /// Identyfikator statusu sprawy
        /// </summary>
        [Column("id")]
        [Key]
        [Description("Identyfikator statusu sprawy")]
        public int ID { get; set; }
        /// <summary>
        /// Identyfikator sprawy powiązanej z danym statusem sprawy
        /// </summary>
        [Description("Identyfikator sprawy powiązanej z danym statusem sprawy")]
        [Column("id_sprawy")]
        public int? IdSprawy { get; set; }
        /// <summary>
        /// Data wprowadzenia statusu sprawy do bazy
        /// </summary>
        [Column("data_wpisu")]
        [Description("Data wprowadzenia statusu sprawy do bazy")]
        public DateTime? DataWpisu { get; set; }
        /// <summary>
        /// Symbol pracownika, który wprowadził status sprawy
        /// </summary>
        [Description("Symbol pracownika, który wprowadził status sprawy")]
        [Column("symbol_pracownik_zmienil")]
        public string SymbolPracownikZmienil { get; set; }
        /// <summary>
        /// Status sprawy
        /// </summary>
        [Column("sposob_zamkniecia")]
        [Description("Status sprawy")]
        public short? SposobZamkniecia { get; set; }
        /// <summary>
        /// Data wejścia statusu w życie
        /// </summary>
        [Description("Data wejścia statusu w życie")]
        [Column("data_zamkniecia")]
        public DateTime? DataZamkniecia { get; set; }
        /// <summary>
        /// Sprawa powiązana z danym statusem sprawy
        /// </summary>
        [IgnoreDuringCopying]
        [InverseProperty("SprawyStatusNavigation")]
        [ForeignKey("IdSprawy")]
        public virtual Sprawy IdSprawyNavigation { get; set; }

        public int GetID()
        {
            return this.ID;
        }
    }

    /// <summary>
    /// Document template entry, with the menu name, activity number and name, and a finality flag.
    /// </summary>
    [Serializable]
    [Table("Szablony")]
    public class Szablony : IKKMainDbEntity
    {
        [Key]
        [Column("id szablony")]
        public virtual int ID { get; set; }
        [Column("nazwa_menu")]
        public string NazwaMenu { get; set; }
        [Column("numer_czynnosci")]
        public short? NumerCzynnosci_Smallint { get; set; }
        /// <summary>
        /// Both numeric properties map the same "numer_czynnosci" column, so either a smallint or a
        /// float schema can be read; keep the pair in step when changing the mapping.
        /// </summary>
        [Column("numer_czynnosci")]
        public double? NumerCzynnosci_Float { get; set; }
        [Column("nazwa_czynnosci")]
        public string NazwaCzynnosci { get; set; }
        [Column("atrybut_prawomocnosci")]
        public bool AtrybutPrawomocnosci { get; set; }

        /// <summary>
        /// Returns the activity number whichever way the column was typed: the float value wins,
        /// then the smallint one widened to double, else null. For example a smallint 12 comes back
        /// as 12.0, and a float 3.5 comes back as 3.5 even if the smallint is also set.
        /// </summary>
        public double? GetNumerCzynnosci()
        {
            if (NumerCzynnosci_Float.HasValue)
            {
                return NumerCzynnosci_Float.Value;
            }
            else if (NumerCzynnosci_Smallint.HasValue)
            {
                return NumerCzynnosci_Smallint.Value;
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Third-party debtor within a case, linked to a debtor and to a person record holding the
    /// personal data.
    /// </summary>
    [Serializable]
    public class Trzeciodluznicy : IKKMainDbEntity, ISprawaLinkable
    {
        /// <summary>
        /// Identyfikator trzeciodłużnika
        /// </summary>
        [Key]
        [Description("Identyfikator trzeciodłużnika")]
        [Column("id trzeciodluznicy")]
        public int ID { get; set; }
        /// <summary>
        /// Identyfikator sprawy, w której występuje dany trzeciodłużnik
        /// </summary>
        [Description("Identyfikator sprawy, w której występuje dany trzeciodłużnik")]
        [Column("id sprawa")]
        public int? IdSprawy { get; set; }
        /// <summary>
        /// Identyfikator dłużnika powiązanego z danym trzeciodłużnikiem
        /// </summary>
        [Description("Identyfikator dłużnika powiązanego z danym trzeciodłużnikiem")]
        public int? IdDluznik { get; set; }
        /// <summary>
        ///  Identyfikator wpisu w tabeli osoby, zawierającego dane osobowe trzeciodłużnika
        /// </summary>
        [Description("Identyfikator wpisu w tabeli osoby, zawierającego dane osobowe trzeciodłużnika")]
        public int? IdOsoba { get; set; }

        /// <summary>
        /// Identyfikator sprawy powiązanej z danym trzeciodłużnikiem
        /// </summary>
        [IgnoreDuringDFS]
        [InverseProperty("TrzeciodluznicyNavigation")]
        [IgnoreDuringCopying]
        [ForeignKey("IdSprawy")]
        public virtual Sprawy IdSprawaNavigation { get; set; }
        /// <summary>
        /// Identyfikator wpisu w tabeli osob, zawierającego dane osobowe trzeciodłużnika
        /// </summary>
        [ForeignKey("IdOsoba")]
        [InverseProperty("TrzeciodluznicyNavigation")]
        [DataMember]
        [IgnoreDuringCopying]
        public virtual Osoby OsobyNavigation { get; set; }
    }

    /// <summary>
    /// Enforceable court title within a case; it can describe itself for change history and
    /// serialize a flat JSON copy of itself.
    /// </summary>
    [Serializable]
    public class TytulyWykonawcze : IKKMainDbEntity, ISprawaLinkable, IIxnoriaDbHistoryable, IMelnotorDbHistoryable
    {
        /// <summary>
        /// Identyfikator tytułu wykonawczego
        /// </summary>
        [Column("id tytuly")]
        [Description("Identyfikator tytułu wykonawczego")]
        [Key]
        public int ID { get; set; }
        /// <summary>
        /// Identyfikator sprawy, w której występuje dany tytuł wykonawczy
        /// </summary>
        [Description("Identyfikator sprawy, w której występuje dany tytuł wykonawczy")]
        [Column("id sprawa")]
        public int? IdSprawy { get; set; }
        /// <summary>
        /// Nazwa sądu, który wydał dany tytuł wykonawczy
        /// </summary>
        [Description("Nazwa sądu, który wydał dany tytuł wykonawczy")]
        public string NazwaSadu { get; set; }
        /// <summary>
        /// Sygnatura akt danego tytułu wykonawczego
        /// </summary>
        [Description("Sygnatura akt danego tytułu wykonawczego")]
        public string SygnaturaAkt { get; set; }
        /// <summary>
        /// Data wyroku tytułu wykonawczego
        /// </summary>
        [Description("Data wyroku tytułu wykonawczego")]
        public DateTime? DataWyroku { get; set; }
        /// <summary>
        /// Data nadania klauzuli wykonalności tytułowi wykonawczemu
        /// </summary>
        [Description("Data nadania klauzuli wykonalności tytułowi wykonawczemu")]
        public DateTime? DataKlauzuli { get; set; }
        /// <summary>
        /// Identyfikator nakazu w esądzie
        /// </summary>
        [Description("Identyfikator nakazu w esądzie")]
        public string IdNakazEpu { get; set; }
        /// <summary>
        /// Identyfikator klauzuli wykonalności w esądzie
        /// </summary>
        [Description("Identyfikator klauzuli wykonalności w esądzie")]
        public string IdKlauzulaEpu { get; set; }
        /// <summary>
        /// Sygnatura klauzuli wykonalności
        /// </summary>
        [Description("Sygnatura klauzuli wykonalności")]
        public string SygnKlauzuli { get; set; }
        /// <summary>
        /// Kod klauzuli wykonalości
        /// </summary>
        [Description("Kod klauzuli wykonalości")]
        public string KodKlauzuli { get; set; }
        /// <summary>
        /// Typ tytułu wykonawczego
        /// </summary>
        [Description("Typ tytułu wykonawczego")]
        public short? TypTytul { get; set; }
        /// <summary>
        /// Informacja czy tytuł wykonawczy jest głównym tytułem w sprawie
        /// </summary>
        [Description("Informacja czy tytuł wykonawczy jest głównym tytułem w sprawie")]
        public bool TytulGlowny { get; set; }
        /// <summary>
        /// Informacja o tym czy dany tytuł wykonawczy jest uchylony
        /// </summary>
        [Description("Informacja o tym czy dany tytuł wykonawczy jest uchylony")]
        public bool? UchylonyTytul { get; set; }
        /// <summary>
        /// Data złożenia/rozszerzenia tytułu
        /// </summary>
        [Description("Data złożenia/rozszerzenia tytułu")]
        public DateTime? DataRozszerzenia { get; set; }
        /// <summary>
        /// Nullable flags with no description attribute; null is kept distinct from false.
        /// </summary>
        public bool? TylkoWaluta { get; set; }
        public bool? Referendarz { get; set; }
        /// <summary>
        /// Identyfikator sprawy powiązanej z danym tytułem wykonalności
        /// </summary>
        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        [ForeignKey("IdSprawy")]
        [InverseProperty("TytulyWykonawczeNavigation")]
        public virtual Sprawy IdSprawaNavigation { get; set; }

        /// <summary>
        /// The history description names the title by its ID only, so two titles with the same
        /// court and signature stay distinct in the history.
        /// </summary>
        public string GetDescriptionForThirdPartyDbHistory()
        {
            return $"Numer tytułu wykonawczego: '{this.ID}'";
        }

        /// <summary>
        /// Change-history JSON is a flat copy, so it holds the entity's own values rather than the
        /// linked case.
        /// </summary>
        public string GetJsonForIxnoriaDbHistory()
        {
            return FlatCopyCreator.SerializeFlatCopy(this);
        }
    }

    public class Wersja : IKKMainDbEntity
    {
        /// <summary>
        /// Schema version of the database, held as a nullable smallint.
        /// </summary>
        public short? WersjaBazy { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int ID
        {
            get { return -1; }
            // Assignments are discarded so that code setting ID through the interface leaves the
            // value unchanged.
            set {  }
        }
    }

}
