/*
 * Configures the return-receipt entity through the EF Core fluent API: its key and constraint
 * name, the column for each property, and one foreign key to the letter addressee.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    /// <summary>
    /// Maps return receipts for sent letters to the IXNORIA_ZwrotkaPisma table, whose name differs
    /// from the class name.
    /// </summary>
    internal class ZwrotkaConfiguration : Common.DbContextsManagement.IContextConfiguration<Zwrotka>
    {
        public void Configure(EntityTypeBuilder<Zwrotka> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID)
                .HasName("PK_IXNORIA_ZwrotkaPisma");

            entityBuilder.ToTable("IXNORIA_ZwrotkaPisma");

            // As in the link-table mapping, the default-value SQL marks ID as generated on add, so
            // an unset ID is omitted from INSERT statements.
            entityBuilder.Property(e => e.ID)
                .HasColumnName("ID")
                .HasDefaultValueSql("(NULL)");

            entityBuilder.Property(e => e.DataOdbioruPisma).HasColumnName("DATA_ODBIORU_PISMA");

            entityBuilder.Property(e => e.DataZakl).HasColumnName("DATA_ZAKL");

            entityBuilder.Property(e => e.IdAdresataPisma).HasColumnName("ID_ADRESATA_PISMA");

            entityBuilder.Property(e => e.IdZakl).HasColumnName("ID_ZAKL");

            entityBuilder.Property(e => e.Lp).HasColumnName("LP");

            entityBuilder.Property(e => e.TerminPowrotuZwrotki).HasColumnName("TERMIN_POWROTU_ZWROTKI");

            // This configuration maps only the addressee relation, and IdZakl stays a plain column
            // here. ClientSetNull nulls IdAdresataPisma on tracked receipts when their addressee
            // is deleted, while untracked ones make the database reject the delete.
            entityBuilder.HasOne(d => d.IdAdresataPismaNavigation)
                .WithMany(p => p.Zwrotka)
                .HasForeignKey(d => d.IdAdresataPisma)
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
    }
}
