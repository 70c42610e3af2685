/*
 * Defines a lookup entity for shipment event kinds: each row pairs a two-digit code with a text
 * description and a boolean ZdarzenieKonczace flag, keyed by a short Id. The nested configuration
 * class builds the Entity Framework Core mapping for it. It first applies the shared base
 * configuration, then marks the three fields as required, then seeds the complete list of 47 rows
 * through HasData. Those rows become part of migrations, so the table's contents are fixed by this
 * file and not entered at runtime. Code elsewhere can look an event up by Id or by KodZdarzenia
 * and read its flag.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.PocztaPolska;

/// <summary>
/// Maps the entity to table RodzajeZdarzenPrzesylki in schema "ppp", so migrations and queries use
/// that schema and not the context's default one.
/// </summary>
[Table("RodzajeZdarzenPrzesylki", Schema = "ppp")]
public class RodzajeZdarzenPrzesylki : EntityBase<short>, IPocztaPolskaEntity
{
    /// <summary>
    /// The two-digit string code for the event kind; in the seeded rows it is always the
    /// zero-padded Id, so Id 7 carries "07" and Id 47 carries "47". It is kept as a string, so the
    /// leading zero survives and "07" is not the same value as "7".
    /// </summary>
    public string KodZdarzenia { get; set; }
    /// <summary>
    /// A human-readable description of the event, seeded in Polish and marked required, so the
    /// column is created as NOT NULL.
    /// </summary>
    public string OpisZdarzenia { get; set; }
    /// <summary>
    /// A per-kind boolean seeded for every row. In the seed list 23 kinds have true and 24 have
    /// false, and the flag does not follow code order: codes "01" and "12" are true while "02" to
    /// "11" are false.
    /// </summary>
    public bool ZdarzenieKonczace { get; set; }

    /// <summary>
    /// Holds the Fluent API rules for this entity; its Configure method runs when Entity Framework
    /// Core builds the model that uses this configuration.
    /// </summary>
    public class RodzajeZdarzenPrzesylkiConfiguration : EntityBaseGenericConfiguration<RodzajeZdarzenPrzesylki>
    {
        /// <summary>
        /// Builds the whole mapping for this entity in a single pass, and the order of the steps
        /// matters. The base configuration is applied first, the required-property rules are
        /// layered on top, and the seed data comes last, once the columns it fills are defined.
        /// </summary>
        public override void Configure(EntityTypeBuilder<RodzajeZdarzenPrzesylki> builder)
        {
            // Runs the inherited configuration before the rules below, so these lines can add to
            // its settings and override them; if this call were left out, that shared
            // configuration would not apply to this table.
            base.Configure(builder);
            // Marks the code as non-nullable. Every seeded row supplies a value, so the seed data
            // always satisfies the NOT NULL constraint.
            builder.Property(e => e.KodZdarzenia).IsRequired();
            builder.Property(e => e.OpisZdarzenia).IsRequired();
            // A bool property is already non-nullable, so this call fixes the same NOT NULL column
            // shape that the type would produce anyway.
            builder.Property(e => e.ZdarzenieKonczace).IsRequired();
            // A fixed UTC value is used for every seeded CreationTime. HasData compares the seed
            // values with the last migration snapshot, so a value computed at runtime, such as the
            // current time, would differ on each build. Every new migration would then contain an
            // update for all 47 rows.
            var dateTimeOffset = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc);
            // HasData needs an explicit primary key on every row, because Entity Framework Core
            // matches seed rows to existing rows by key. Ids 1 to 47 fit in the short key type.
            // Changing a description or a flag here produces an UPDATE in the next migration, and
            // removing an entry produces a DELETE. Reusing an Id replaces that row's meaning for
            // every existing reference to it.
            builder.HasData(new List<RodzajeZdarzenPrzesylki>
            {
                new RodzajeZdarzenPrzesylki { Id = 1, KodZdarzenia = "01", OpisZdarzenia = "Przesyłka zarejestrowana", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 2, KodZdarzenia = "02", OpisZdarzenia = "Przesyłka oczekuje na Ciebie w punkcie wydania", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 3, KodZdarzenia = "03", OpisZdarzenia = "Przesyłka oczekuje na punkt odbioru", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 4, KodZdarzenia = "04", OpisZdarzenia = "Czas przechowywania w punkcie wydania upłynął", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 5, KodZdarzenia = "05", OpisZdarzenia = "Przesyłka w drodze do operatora zagranicznego", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 6, KodZdarzenia = "06", OpisZdarzenia = "Przesyłka przekazana do operatora zagranicznego", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 7, KodZdarzenia = "07", OpisZdarzenia = "Przesyłka odebrana od Klienta za granicą", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 8, KodZdarzenia = "08", OpisZdarzenia = "Zdarzenie wg operatora zagranicznego", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 9, KodZdarzenia = "09", OpisZdarzenia = "Przesyłka w drodze na terenie kraju", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 10, KodZdarzenia = "10", OpisZdarzenia = "Zdarzenie lub wycofanie wg Klienta - proces obsługi zakończony pozytywnie", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 11, KodZdarzenia = "11", OpisZdarzenia = "Zdarzenie lub proces nadpisany", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 12, KodZdarzenia = "12", OpisZdarzenia = "Przesyłka nadana w placówce pocztowej", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 13, KodZdarzenia = "13", OpisZdarzenia = "Przesyłka z daniem wydania za potwierdzeniem odbioru", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 14, KodZdarzenia = "14", OpisZdarzenia = "Przesyłka z operacją składania oświadczeń", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 15, KodZdarzenia = "15", OpisZdarzenia = "Przesyłka z daniem potwierdzenia odmowy przyjęcia", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 16, KodZdarzenia = "16", OpisZdarzenia = "Przesyłka odesłana zwrotnie do nadawcy na jego żądanie", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 17, KodZdarzenia = "17", OpisZdarzenia = "Operacja dopłaty do przesyłki", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 18, KodZdarzenia = "18", OpisZdarzenia = "Przesyłka oczekuje na zapłatę cła", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 19, KodZdarzenia = "19", OpisZdarzenia = "Przesyłka uznana za poleconą", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 20, KodZdarzenia = "20", OpisZdarzenia = "Przesyłka uznana za zwykłą", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 21, KodZdarzenia = "21", OpisZdarzenia = "Przesyłka uszkodzona", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 22, KodZdarzenia = "22", OpisZdarzenia = "Przesyłka z uzupełnieniem adresu adresata", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 23, KodZdarzenia = "23", OpisZdarzenia = "Przesyłka w placówce pocztowej", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 24, KodZdarzenia = "24", OpisZdarzenia = "Przesyłka wydana w placówce pocztowej w uzasadnionym przypadku", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 25, KodZdarzenia = "25", OpisZdarzenia = "Wydanie na poczcie - żądanie od zgłaszającego", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 26, KodZdarzenia = "26", OpisZdarzenia = "Informacja na poczcie - żądanie od zgłaszającego", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 27, KodZdarzenia = "27", OpisZdarzenia = "Powiadomienie wysłane przez pracownika placówki pocztowej", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 28, KodZdarzenia = "28", OpisZdarzenia = "Przesyłka awizowana", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 29, KodZdarzenia = "29", OpisZdarzenia = "Przesyłka wydana", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 30, KodZdarzenia = "30", OpisZdarzenia = "Przesyłka przekazana do doręczyciela", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 31, KodZdarzenia = "31", OpisZdarzenia = "Operacja dodania przesyłki", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 32, KodZdarzenia = "32", OpisZdarzenia = "Potwierdzono przekazanie do operatora pocztowego", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 33, KodZdarzenia = "33", OpisZdarzenia = "Operacja sprawdzenia zgodności zawartości z etykietą", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 34, KodZdarzenia = "34", OpisZdarzenia = "Informacja - próba połączenia telefonicznego w celu dostarczenia przesyłki", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 35, KodZdarzenia = "35", OpisZdarzenia = "Próba doręczenia pod wskazany adres", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 36, KodZdarzenia = "36", OpisZdarzenia = "Przesyłka wydana do skrytki pocztowej", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 37, KodZdarzenia = "37", OpisZdarzenia = "Informacja wysłana przez pracownika placówki pocztowej", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 38, KodZdarzenia = "38", OpisZdarzenia = "Przesyłka odebrana przez pracownika pocztowego z placówki pocztowej", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 39, KodZdarzenia = "39", OpisZdarzenia = "Przesyłka w nieruchomości zabezpieczonej planem", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 40, KodZdarzenia = "40", OpisZdarzenia = "Przesyłka w podjeździe pod mankietem", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 41, KodZdarzenia = "41", OpisZdarzenia = "Przesyłka w miejscu umówionym z odbiorcą", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 42, KodZdarzenia = "42", OpisZdarzenia = "Przesyłka wydana funkcjonariuszowi celnemu", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 43, KodZdarzenia = "43", OpisZdarzenia = "Przesyłka niedoręczalna - brak możliwości dotarcia do odbiorcy przez doręczyciela", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 44, KodZdarzenia = "44", OpisZdarzenia = "Zdarzenie pomniejsze", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 45, KodZdarzenia = "45", OpisZdarzenia = "Wydanie pracownikowi poczty", ZdarzenieKonczace = true, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 46, KodZdarzenia = "46", OpisZdarzenia = "Przesyłka niedostępna", ZdarzenieKonczace = false, CreationTime = dateTimeOffset },
                new RodzajeZdarzenPrzesylki { Id = 47, KodZdarzenia = "47", OpisZdarzenia = "Przesyłka w drodze", ZdarzenieKonczace = true, CreationTime = dateTimeOffset }
            });
        }
    }
}
