using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

/// <summary>
///     TYPY SPRAW
///     Sprawy cywilne
///     WYK – sprawy wykonawcze
///     NS – sprawy o stwierdzenie nabycia spadków
///     Co – sprawy o zabezpieczenie spadku i sprawy o zaopatrzenie dzieci w odpowiednie mieszkanie
///     po rodzicach pozostawiających dzieci
///     Ut – sprawy tutelarne
///     S – sprawy, w których ustanawiany jest kurator lub dzieci przysługuje świadczenie
///     alimentacyjne
///     Dw i Rw – sprawy działów spadku
///     Kro – postępowanie klauzulowe
///     Z – wszelkie inne sprawy cywilne (ekshumacje, ochrona przeciwko naruszeniu praw
///     osobistych, przywrócenie posiadania, żądania eksmisyjne, wyłączenie eksmisji, stwierdzenie
///     przedawnienia, zniesienie współwłasności bez działu spadku
///     Cm – ogłoszenia i zawiadomienia
///     ZR - zarządzenia i rozporządzenia Ministra Sprawiedliwości
///     Sygnatura Akt("NrSprawy/TypSprawy/Rok/1")
///     1 to numer Kancelarii
/// </summary>
internal class SprawaConfiguration : IContextConfiguration<Sprawa>
{
    /// <summary>
    /// Maps Sprawa onto the "sprawy" table; every property is given an explicit snake_case column
    /// name, so renaming a property leaves the column untouched, while changing a name string here
    /// breaks the mapping to the existing table.
    /// </summary>
    public void Configure(EntityTypeBuilder<Sprawa> entityBuilder)
    {
        entityBuilder
            .HasKey(x => x.ID)
            .HasName("pk_sprawy");

        entityBuilder
            .ToTable("sprawy");

        // Composite index in the order type, year, number, letter; lookups benefit most when they
        // filter on the leading columns, so reordering the fields changes which queries it serves.
        // It is not declared unique, so duplicate case references are not rejected here.
        entityBuilder
            .HasIndex(x => new { x.TypSprawy, x.RokSprawy, x.NrSprawy, x.Litera })
            .HasName("indeks_srpawy");

        // HasDefaultValueSql(null) sets no SQL default expression for the column; the same call
        // appears on DataWszczecia, KolSplKsp and Litera.
        entityBuilder
            .Property(x => x.ID)
            .HasDefaultValueSql(null)
            .HasColumnName("id");

        entityBuilder
            .Property(x => x.DataMod)
            .HasColumnName("data_mod");

        entityBuilder
            .Property(x => x.DataWplywu)
            .HasColumnName("data_wplywu");

        entityBuilder
            .Property(x => x.DataWszczecia)
            .HasDefaultValueSql(null)
            .HasColumnName("data_wszczecia");

        entityBuilder
            .Property(x => x.DataZakl)
            .HasColumnName("data_zakl");

        entityBuilder
            .Property(x => x.DataZakonczenia)
            .HasColumnName("data_zakonczenia");

        entityBuilder
            .Property(x => x.Esad)
            .HasColumnName("esad");

        entityBuilder
            .Property(x => x.IdKancelarii)
            .HasColumnName("id_kancelarii");

        entityBuilder
            .Property(x => x.IdKancelariiDo)
            .HasColumnName("id_kancelarii_do");

        entityBuilder
            .Property(x => x.IdMod)
            .HasColumnName("id_mod");

        entityBuilder
            .Property(x => x.IdPracownika)
            .HasColumnName("id_pracownika");

        entityBuilder
            .Property(x => x.IleTomow)
            .HasColumnName("ile_tomow");

        entityBuilder
            .Property(x => x.KategoriaAkt)
            .HasColumnName("kategoria_akt");

        entityBuilder
            .Property(x => x.KategoriaAktBlokada)
            .HasColumnName("kategoria_akt_blokada");

        entityBuilder
            .Property(x => x.KategoriaSprawy)
            .HasColumnName("kategoria_sprawy");

        entityBuilder
            .Property(x => x.KolSplKsp)
            .HasDefaultValueSql(null)
            .HasColumnName("kol_spl_ksp");

        // Holds at most one character; a longer value fails when saved to the database.
        entityBuilder
            .Property(x => x.Litera)
            .HasDefaultValueSql(null)
            .HasColumnName("litera").HasMaxLength(1);

        entityBuilder
            .Property(x => x.NrSprawy)
            .HasColumnName("nr_sprawy");

        entityBuilder
            .Property(x => x.NrUstawy)
            .HasColumnName("nr_ustawy");

        entityBuilder
            .Property(x => x.Przekazane)
            .HasColumnName("przekazane");

        entityBuilder
            .Property(x => x.PrzekazaneDo)
            .HasColumnName("przekazane_do");

        entityBuilder
            .Property(x => x.RokSprawy)
            .HasColumnName("rok_sprawy");

        entityBuilder
            .Property(x => x.StanAktualny)
            .HasColumnName("stan_aktualny");

        entityBuilder
            .Property(x => x.StanDodatkowy)
            .HasColumnName("stan_dodatkowy");

        // Signature text is capped at 32 characters, which bounds the length of the
        // "NrSprawy/TypSprawy/Rok/1" form described above.
        entityBuilder
            .Property(x => x.Sygnatura)
            .HasColumnName("sygnatura").HasMaxLength(32);

        entityBuilder
            .Property(x => x.TypSprawy)
            .HasColumnName("typ_sprawy");

        entityBuilder
            .Property(x => x.ZRewiru)
            .HasColumnName("z_rewiru");

        entityBuilder
            .Property(x => x.ZWyboru)
            .HasColumnName("z_wyboru");

        // IdKancelariiDo points to the office a case was handed over to, paired with that office's
        // SprawyKtorePrzekazanoDoUczestnikaNavigation collection.
        entityBuilder
            .HasOne(x => x.KancelariaDoKtorejPrzekazanoSpraweNavigation)
            .WithMany(x => x.SprawyKtorePrzekazanoDoUczestnikaNavigation)
            .HasForeignKey(x => x.IdKancelariiDo);

        // IdKancelarii points to the office that handed the case over; the two relations use
        // separate keys and collections, so EF Core keeps both links to the same office type
        // apart.
        entityBuilder
            .HasOne(x => x.KancelariaKtoraPrzekazalaSpraweNavigation)
            .WithMany(x => x.SprawyKtorePrzekazanoOdUczestnikaNavigation)
            .HasForeignKey(x => x.IdKancelarii);
    }
}
