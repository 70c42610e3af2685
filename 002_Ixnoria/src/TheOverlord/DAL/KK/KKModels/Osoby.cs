/*
 * Maps one participant record to an Entity Framework entity whose key is stored in the column "id
 * osoby", with nullable foreign keys to two address rows and one row of extra personal data. Each
 * of those keys is paired with a reference navigation through ForeignKey and InverseProperty.
 * Collections such as DluznicyNavigation and PelnomocnicyNavigation are the inverse side of an
 * OsobyNavigation or IdOsobaNavigation reference on the related entity. Every navigation is marked
 * IgnoreDuringCopying. NazwaRazem and PortaNavigation are NotMapped, so they have no column and
 * get their values outside the database mapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    [Serializable]
    public class Osoby : IKKMainDbEntity, IThirdPartyDataDbEntity
    {

        /// <summary>
        /// The Column attribute is needed because the property name ID differs from the column
        /// name, which contains a space.
        /// </summary>
        [Column("id osoby")]
        [Description("Identyfikator uczestnika w sprawie")]
        [Key]
        public int ID { get; set; }

        [Description("Identyfikator adresu stałego uczestnika")]
        public int? IdAdresStaly { get; set; }

        [Description("Identyfikator adresu tymczasowego uczestnika")]
        public int? IdAdresTymczasowy { get; set; }

        [Description("Identyfikator dodatkowych danych osobowych uczestnika")]
        public int? IdDodatkoweDaneOsob { get; set; }

        [Description("Nazwa1 uczestnika (imię lub pierwszy człon nazwy)")]
        public string Nazwa1 { get; set; }

        [Description("Nazwa2 uczestnika (nazwisko lub drugi człon nazwy)")]
        public string Nazwa2 { get; set; }

        [Description("Informacja czy korespondencja ma przychodzić na adres stały uczestnika")]
        public bool? KorespondencjaAdresStaly { get; set; }

        [Description("Informacja czy uczestnik jest osobą fizyczną")]
        public bool? OsobaFizyczna { get; set; }

        [Description("Data zgonu uczestnika")]
        public DateTime? ZgonData { get; set; }

        [Description("Organ, który wydał akt zgonu uczestnika")]
        public string ZgonOrgan { get; set; }

        [Description("Akt zgonu uczestnika")]
        public string ZgonAkt { get; set; }

        [Description("Status osoby (umorzono, zawieszono, przekazano)")]
        public short? StatusOsoby { get; set; }

        [Description("Wasz znak - znak wprowadzany indywidulanie)")]
        public string WaszZnakOs { get; set; }


        /// <summary>
        /// These five role collections carry IgnoreDuringDFS as well as IgnoreDuringCopying, while
        /// the reference navigations and the Konta and KsiegaPieniezna collections further down
        /// carry only IgnoreDuringCopying.
        /// </summary>
        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        [InverseProperty("OsobyNavigation")]
        public virtual ICollection<Dluznicy> DluznicyNavigation { get; set; }

        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        [InverseProperty("OsobyNavigation")]
        public virtual ICollection<Trzeciodluznicy> TrzeciodluznicyNavigation { get; set; }

        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        [InverseProperty("OsobyNavigation")]
        public virtual ICollection<Wierzyciele> WierzycieleNavigation { get; set; }

        /// <summary>
        /// This collection pairs with Pelnomocnicy.OsobyNavigation, which uses IdOsoba as its
        /// foreign key, so each representative row points to at most one person.
        /// </summary>
        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        [InverseProperty("OsobyNavigation")]
        public virtual ICollection<Pelnomocnicy> PelnomocnicyNavigation { get; set; }

        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        [InverseProperty("IdOsobaNavigation")]
        public virtual ICollection<PoprzedniKomornik> PoprzedniKomornikNavigation { get; set; }



        /// <summary>
        /// Two navigations target Adresy, so each InverseProperty names a different collection on
        /// Adresy, which keeps the permanent and temporary address relationships apart.
        /// </summary>
        [IgnoreDuringCopying]        
        [InverseProperty("OsobyAdresStalyNavigation")]
        [ForeignKey("IdAdresStaly")]
        public virtual Adresy IdAdresStalyNavigation { get; set; }

        [IgnoreDuringCopying]        
        [InverseProperty("OsobyAdresTymczasowyNavigation")]
        [ForeignKey("IdAdresTymczasowy")]
        public virtual Adresy IdAdresTymczasowyNavigation { get; set; }

        [IgnoreDuringCopying]        
        [InverseProperty("IdOsobaNavigation")]
        public virtual ICollection<Konta> KontaNavigation { get; set; }

        [IgnoreDuringCopying]
        [InverseProperty("OsobyNavigation")]
        [ForeignKey("IdDodatkoweDaneOsob")]
        public virtual DodatkoweDaneOsob IdDodatkoweDaneOsobNavigation { get; set; }

        [IgnoreDuringCopying]
        [InverseProperty("IdOsobaWplacajacaNavigation")]
        public virtual ICollection<KsiegaPieniezna> KsiegaPienieznaNavigation { get; set; }

        /// <summary>
        /// Because the property is NotMapped, EF neither reads nor writes this array, and it is
        /// null on a freshly loaded entity until other code assigns it.
        /// </summary>
        [IgnoreDuringCopying]
        [NotMapped]
        public Porta[] PortaNavigation { get; set; }

        [IgnoreDuringCopying]
        [NotMapped]
        public string NazwaRazem
        {
            get
            {
                //po co string.Empty? ano bez 'string.Empty' pierwszy 'Join' zwraca 'null' wiec text jest 'null' . 
                //nastepnie trim na nullu wywala error- nie mozna wywolywac metod na obiekcie 'null'. jak przekazalbys 'string.Empty' zmienna nie bylaby 'null'
                var pierwszyparametr = this.OsobaFizyczna.GetValueOrDefault() ? this.Nazwa2 : this.Nazwa1;
                var drugiparametr = this.OsobaFizyczna.GetValueOrDefault() ? this.Nazwa1 : this.Nazwa2;
                // Each part is trimmed and a null part becomes empty, so OsobaFizyczna true with
                // Nazwa1 " A" and Nazwa2 "B " gives "B" + " " + "A" = "B A".
                var tekst = (pierwszyparametr?.Trim() ?? string.Empty) + " " + (drugiparametr?.Trim() ?? string.Empty);
                // The outer Trim drops the joining space when a part is missing: Nazwa2 null with
                // Nazwa1 "A" yields " A", which is returned as "A". If both names are null, the
                // result is an empty string, never null.
                return tekst?.Trim() ?? string.Empty;
            }
        }

    }
}
