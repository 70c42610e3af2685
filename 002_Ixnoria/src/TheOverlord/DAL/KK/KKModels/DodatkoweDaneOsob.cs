/*
 * Entity Framework entity for the table holding extra identity and contact data of a participant.
 * This covers the birth date, the PESEL, NIP and REGON identifiers, landline and mobile phone
 * numbers, e-mail, an identity document type and number, an appeal court reference and a person
 * type. Every value besides the key is optional: text columns use reference strings and the rest
 * use nullable types. Many Osoby rows can point at one record through OsobyNavigation, while
 * IdSadOdwolawczy links it to at most one Sady row.
 */
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [Serializable]
    [Table("dodatkowe dane osob")]
    public class DodatkoweDaneOsob : IKKMainDbEntity
    {
        /// <summary>
        /// Table and column names here are lower case with spaces or underscores, so each property
        /// carries an explicit Column name instead of relying on the property name.
        /// </summary>
        [Column("id dodatkowe dane osob")]
        [Description("Identyfikator dodatkowych danych osobowych")]
        [Key]
        public int ID { get; set; }

        [Description("Data urodzenia uczestnika")]
        [Column("data urodzenia")]
        public DateTime? DataUrodzenia { get; set; }

        [Column("pesel")]
        [Description("PESEL uczestnika")]
        public string Pesel { get; set; }

        [Description("Numer telefonu stacjonarnego uczestnika")]
        [Column("telefon")]
        public string Telefon { get; set; }

        [Column("nip")]
        [Description("NIP uczestnika")]
        public string Nip { get; set; }

        [Column("email")]
        [Description("E-mail uczestnika")]
        public string Email { get; set; }

        [Column("regon")]
        [Description("REGON uczestnika")]
        public string Regon { get; set; }

        [Description("Rodzaj dokumentu identyfikującego uczestnika")]
        [Column("rodzaj_dokumentu")]
        public int? RodzajDokumentu { get; set; }

        [Column("numer_dokumentu")]
        [Description("Numer dokumentu identyfikującego uczestnika")]
        public string NumerDokumentu { get; set; }

        /// <summary>
        /// The column is declared as smallint while the property is int?, so values written through
        /// it must fit the smallint range of -32768 to 32767.
        /// </summary>
        [Description("Identyfikator sądu, do którego może się odwoływać uczestnik")]
        [Column("id_sad_odwolawczy", TypeName = "smallint")]
        public int? IdSadOdwolawczy { get; set; }

        [Description("Typ trzeciodłużnika")]
        [Column("typ_osoba")]
        public short? TypOsoba { get; set; }

        [Description("Typ trzeciodłużnika")]
        [Column("typ_osoba")]
        public int? TypOsobaInt { get; set; }

        [Description("Numer telefonu komórkowego uczestnika")]
        [Column("telefon_komorkowy")]
        public string TelefonKomorkowy { get; set; }

        [InverseProperty("IdDodatkoweDaneOsobNavigation")]
        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        public virtual ICollection<Osoby> OsobyNavigation { get; set; }

        [InverseProperty("DodatkoweDaneOsobSadOdwolawczyNavigation")]
        [ForeignKey("IdSadOdwolawczy")]
        [IgnoreDuringCopying]
        public virtual Sady IdSadOdwolawczyNavigation { get; set; }
    }
}
