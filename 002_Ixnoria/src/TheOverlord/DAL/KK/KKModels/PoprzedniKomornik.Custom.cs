/*
 * Maps one row of the poprzedni_komornik table to an entity carrying a case key, a person key,
 * four text fields and a numeric type. Column names are given explicitly with underscores. Two
 * navigation properties reach the related Sprawy and Osoby rows through the nullable keys IdSprawy
 * and IdOsoba.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [Serializable]
    [Table("poprzedni_komornik")]
    public class PoprzedniKomornik : IKKMainDbEntity, IKKDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity, ISprawaLinkable
    {
        [Key]
        [Description("Identyfikator poprzedniego organu egzekucyjnego")]
        [Column("id")]
        public int ID { get; set; }

        [Column("id_sprawa")]
        [Description("Sprawa, która została przekazana od/do danego organu egzekucyjnego")]
        public int? IdSprawy { get; set; }

        [Column("id_osoba")]
        [Description("Identyfikator tabeli osoby, która zawiera dane osobone o danym organie egzekucyjnym")]
        public int? IdOsoba { get; set; }

        [Description("Sygnatura sprawy przekazanej od danego organu egzekucyjnego")]
        [Column("poprz_sygnatura")]
        public string PoprzSygnatura { get; set; }

        /// <summary>
        /// The column is declared smallint while the property is int?, so only values in the
        /// smallint range, -32768 to 32767, fit the stored column.
        /// </summary>
        [Description("Typ danego organu egzekucyjnego")]
        [Column("typ", TypeName = "smallint")]
        public int? Typ { get; set; }

        [Description("Apelacja danego organu egzekucyjnego")]
        [Column("apelacja")]
        public string Apelacja { get; set; }

        [Column("konto")]
        [Description("Numer konta danego organu egzekucyjnego")]
        public string Konto { get; set; }

        [Column("bank_nazwa")]
        [Description("Nazwa banku, w którym konto posiada dany organ egzekucyjny")]
        public string BankNazwa { get; set; }

        /// <summary>
        /// Both navigations follow the same pattern. ForeignKey names the key property by string,
        /// and InverseProperty pairs the reference with a PoprzedniKomornikNavigation member on
        /// Sprawy or on Osoby.
        /// </summary>
        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        [ForeignKey("IdSprawy")]
        [InverseProperty("PoprzedniKomornikNavigation")]
        public virtual Sprawy IdSprawyNavigation { get; set; }

        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        [ForeignKey("IdOsoba")]
        [InverseProperty("PoprzedniKomornikNavigation")]
        public virtual Osoby IdOsobaNavigation { get; set; }
    }
}
