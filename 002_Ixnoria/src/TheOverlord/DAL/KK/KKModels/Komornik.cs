using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels;

/// <summary>
/// Entity for the bailiff register. The [Serializable] attribute and [IgnoreDuringCopying] on
/// navigations imply instances get copied or serialized, so navigation properties are left out of
/// those copies to avoid pulling whole object graphs.
/// </summary>
[Serializable]
public class Komornik : IKKMainDbEntity
{
    /// <summary>
    /// Primary key mapped to the column "Id Komornik", whose name contains a space, so the [Column]
    /// name must stay quoted exactly as in the database.
    /// </summary>
    [Description("Identyfikator komornika")]
    [Column("Id Komornik")]
    [Key]
    public int ID { get; set; }

    /// <summary>
    /// Nazwisko komornika
    /// </summary>
    [Description("Nazwisko komornika")]
    public string Nazwisko { get; set; }

    /// <summary>
    /// Imię komornika
    /// </summary>
    [Description("Imię komornika")]
    public string Imie { get; set; }

    /// <summary>
    /// Miejscowość, w której znajduje się kancelaria
    /// </summary>
    [Description("Miejscowość, w której znajduje się kancelaria")]
    public string Miejscowosc { get; set; }

    /// <summary>
    /// Ulica, na której znajduje się kancelaria
    /// </summary>
    [Description("Ulica, na której znajduje się kancelaria")]
    public string Ulica { get; set; }

    /// <summary>
    /// Kod pocztowy kancelarii
    /// </summary>
    [Description("Kod pocztowy kancelarii")]
    public string Kod { get; set; }

    /// <summary>
    /// Poczta kancelarii
    /// </summary>
    [Description("Poczta kancelarii")]
    public string Poczta { get; set; }

    /// <summary>
    /// Skrócona nazwa rodzaju lokacji np.ul., al.adresu kancelarii
    /// </summary>
    [Description("Skrócona nazwa rodzaju lokacji np.ul., al.adresu kancelarii")]
    public short? SkrotLokacji { get; set; }

    /// <summary>
    /// Sąd do, którego przynależy kancelaria
    /// </summary>
    [Description("Sąd do, którego przynależy kancelaria")]
    public string Sad { get; set; }

    /// <summary>
    /// Godziny pracy komornika
    /// </summary>
    [Description("Godziny pracy komornika")]
    public string GodzinyPracy { get; set; }

    /// <summary>
    /// Nazwa komornika w formacie "Komornik sądowy przy Sądzie Rejonowym w <miejscowość>"
    /// </summary>
    [Description("Nazwa komornika w formacie \"Komornik sądowy przy Sądzie Rejonowym w <miejscowość>\"")]
    public string Nazwa1 { get; set; }

    /// <summary>
    /// Imię i nazwisko komornika
    /// </summary>
    [Description("Imię i nazwisko komornika")]
    public string Nazwa2 { get; set; }

    /// <summary>
    /// Nazwa kancelarii komorniczej
    /// </summary>
    [Description("Nazwa kancelarii komorniczej")]
    public string Nazwa3 { get; set; }

    /// <summary>
    /// E-mail kancelarii
    /// </summary>
    [Description("E-mail kancelarii")]
    public string Email { get; set; }

    /// <summary>
    /// Numer telefonu kancelarii
    /// </summary>
    [Description("Numer telefonu kancelarii")]
    public string Telefon { get; set; }

    /// <summary>
    /// Numer ulicy, przy której znajduje się kancelaria
    /// </summary>
    [Description("Numer ulicy, przy której znajduje się kancelaria")]
    public string NrDomu { get; set; }

    /// <summary>
    /// NIP komornika
    /// </summary>
    [Description("NIP komornika")]
    public string Nip { get; set; }

    /// <summary>
    /// REGON kancelarii
    /// </summary>
    [Description("REGON kancelarii")]
    public string Regon { get; set; }

    /// <summary>
    /// Godziny pracy kancelarii
    /// </summary>
    [Description("Godziny pracy kancelarii")]
    public string GodzinyKancelaria { get; set; }

    /// <summary>
    /// Holds the PESEL number, although its Description repeats the text used for NrDomu. Anything
    /// that builds labels from Description will show this field under the street-number caption.
    /// </summary>
    [Description("Numer ulicy, przy której znajduje się kancelaria")]
    public string Pesel { get; set; }

    /// <summary>
    /// Numer lokalu, w którym znajduje się kancelaria
    /// </summary>
    [Description("Numer lokalu, w którym znajduje się kancelaria")]
    public string NrLokal { get; set; }

    /// <summary>
    /// Strona internetowa kancelarii
    /// </summary>
    [Description("Strona internetowa kancelarii")]
    public string StronaWww { get; set; }

    /// <summary>
    /// Identyfikator sądu komornika
    /// </summary>
    [Column("id_sad")]
    [Description("Identyfikator sądu komornika")]
    public int? IdSad { get; set; }

    /// <summary>
    /// Data powołania
    /// </summary>
    [Description("Data powołania")]
    [Column("data_powolania")]
    public DateTime? DataPowolania { get; set; }

    /// <summary>
    /// Sąd apelacyjny
    /// </summary>
    [Description("Sąd apelacyjny")]
    [Column("sad_apelacyjny")]
    public string SadApelacyjny { get; set; }

    /// <summary>
    /// Not mapped by EF Core, so it is never loaded or saved through the context and stays null
    /// unless code fills it by hand. It is also skipped during copying.
    /// </summary>
    [IgnoreDuringCopying]
    [NotMapped]
    public virtual ICollection<Konta> KontaKomornika { get; set; }

    /// <summary>
    /// Navigation to the court through the nullable IdSad, so a bailiff may have no court. It pairs
    /// with the inverse property KomornikNavigation on Sady, and renaming either side breaks the
    /// relationship.
    /// </summary>
    [InverseProperty("KomornikNavigation")]
    [ForeignKey("IdSad")]
    [IgnoreDuringCopying]
    public virtual Sady IdSadNavigation { get; set; }
}
