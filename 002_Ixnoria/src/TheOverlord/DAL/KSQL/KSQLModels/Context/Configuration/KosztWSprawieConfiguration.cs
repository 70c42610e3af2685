/*
 * Maps the KosztWSprawie entity onto the PostgreSQL table koszt_w_sprawie for Entity Framework
 * Core. It sets the key, a unique index, the column names and decimal types, and two foreign-key
 * links to the debtor and case entities. Configure applies these settings to the builder it is
 * given. The table, column and constraint names must match the existing database schema.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class KosztWSprawieConfiguration: IContextConfiguration<KosztWSprawie>
{
    public void Configure(EntityTypeBuilder<KosztWSprawie> entityBuilder)
    {
        entityBuilder
            .HasKey(kosztWSprawie => kosztWSprawie.ID).HasName("koszt_w_sprawie_pkey");

        entityBuilder.ToTable("koszt_w_sprawie");

        // Because this index is unique, a case can have at most one cost row, and the database
        // rejects a second insert with the same IdSprawy.
        entityBuilder
            .HasIndex(kosztWSprawie => kosztWSprawie.IdSprawy, "koszt_w_sprawie_id_sprawy_key")
            .IsUnique();

        // The database sequence fills in the ID when an insert leaves it unset.
        entityBuilder
            .Property(kosztWSprawie => kosztWSprawie.ID)
            .HasDefaultValueSql("nextval('koszt_w_sprawie_id_seq'::regclass)")
            .HasColumnName("id");

        entityBuilder
            .Property(kosztWSprawie => kosztWSprawie.IdDluznika)
            .HasColumnName("id_dluznika");

        entityBuilder
            .Property(kosztWSprawie => kosztWSprawie.IdSprawy)
            .HasColumnName("id_sprawy");

        entityBuilder
            .Property(kosztWSprawie => kosztWSprawie.Kod)
            .HasColumnName("kod");

        // numeric(10, 2) allows 8 digits before the point and 2 after, so the largest value is
        // 99999999.99, and the database rejects anything larger.
        entityBuilder
            .Property(kosztWSprawie => kosztWSprawie.Kwota)
            .HasColumnName("kwota")
            .HasColumnType("numeric(10, 2)");

        entityBuilder
            .Property(kosztWSprawie => kosztWSprawie.Vat)
            .HasColumnName("vat")
            .HasColumnType("numeric(10, 2)");

        entityBuilder
            .HasOne(kosztWSprawie => kosztWSprawie.IdDluznikaNavigation)
            .WithMany(dluznik => dluznik.KosztWSprawie)
            .HasForeignKey(kosztWSprawie => kosztWSprawie.IdDluznika)
            .HasConstraintName("koszt_w_sprawie_id_dluznika_fkey");

        // With ClientSetNull, deleting a case nulls IdSprawy only on cost rows that EF is
        // tracking, and the database constraint itself does not cascade.
        entityBuilder
            .HasOne(kosztWSprawie => kosztWSprawie.IdSprawyNavigation)
            .WithMany(sprawa => sprawa.KosztWSprawie)
            .HasForeignKey(kosztWSprawie => kosztWSprawie.IdSprawy)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("koszt_w_sprawie_id_sprawy_fkey");
    }
}
