/*
 * Maps the KodyKlauzul entity for Entity Framework Core. It sets the key and an index on
 * ExtSprawaId, marks columns required, caps the four clause-code strings at 20 characters, stores
 * three enums as numbers and gives two flags database defaults. Configure runs when the model is
 * built, once this configuration is applied to the context.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.EPU;

public class KodyKlauzulConfiguration : IEntityTypeConfiguration<KodyKlauzul>
{
    public void Configure(EntityTypeBuilder<KodyKlauzul> builder)
	{
		builder.HasKey(d => d.Id);
        // The index is not unique, so several rows may share one ExtSprawaId.
        builder.HasIndex(e => e.ExtSprawaId);

        builder.Property(e => e.ExtSprawaId).IsRequired();
        builder.Property(d => d.KodKlauzuliPoprawny).HasMaxLength(20);
        builder.Property(d => d.KodKlauzuliSugerowany).HasMaxLength(20);
        builder.Property(d => d.KodKlauzuliESad).HasMaxLength(20);
        builder.Property(d => d.KodKlauzuliProgram).HasMaxLength(20);
        builder.Property(d => d.SygnaturaSprawy).IsRequired();

        // The value is stored as int and cast back on read, so a stored number with no matching
        // enum member still loads without error.
        builder
            .Property(x => x.TypTytuluId)
            .IsRequired()
            .HasConversion(
                v => (int)v,
                v => (ETypTytuluWykonawczego)v
            );

        builder.Property(d => d.FlagaESad).IsRequired();
        builder.Property(d => d.PoprzedniaFlagaESad).IsRequired();
        builder.Property(d => d.NakazUchylony).IsRequired();
        builder.Property(d => d.NakazUtracilWaznosc).IsRequired();
        builder.Property(d => d.PostanowienieUchylone).IsRequired();
        builder.Property(d => d.PostanowienieUtraciloWaznosc).IsRequired();

        // This enum is stored as a long, not an int as TypTytuluId is: a member with value 3 is
        // saved as 3L.
        builder
            .Property(d => d.PrzyczynaNegatywnejWeryfikacji)
            .IsRequired()
            .HasConversion(
                v => (long)v,
                v => (EPrzyczynaNegatywnejWeryfikacji)v
            );

        builder.Property(d => d.DataWeryfikacji).IsRequired();
        builder.Property(d => d.DataDodania).IsRequired();

        builder
            .Property(e => e.SposobWeryfikacji)
            .IsRequired()
            .HasConversion(
                v => (long)v,
                v => (ESposobWeryfikacjiKoduKlauzuli)v
            );

        // Since false is the CLR default for bool, EF Core treats false as unset on insert and
        // lets the database supply true.
        builder.Property(d => d.CzyEPU)
            .HasDefaultValue(true)
            .IsRequired();

        // The default matches the CLR default, so a new row stores false unless the property is
        // set.
        builder.Property(d => d.CzyNadpisanoRezultat)
            .HasDefaultValue(false)
            .IsRequired();
	}
}
