/*
 * Maps the AdresDluznika entity to the URZ_EWID_ADRESY_DLUZNIKOW table, with its key filled from a
 * database sequence. Two foreign keys link each row to one AdresDoKorespondencji and one Dluznik,
 * so the table pairs debtors with correspondence addresses, and each side reaches its rows through
 * its AdresDluznika collection.
 */
#nullable disable
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class AdresDluznikaConfiguration : IContextConfiguration<AdresDluznika>
    {
        public void Configure(EntityTypeBuilder<AdresDluznika> entityBuilder)
        {
            entityBuilder.HasKey(static (AdresDluznika adresDluznika) => adresDluznika.ID).HasName("PK_URZ_EWID_ADRESY_DLUZNIKOW");
            entityBuilder.ToTable("URZ_EWID_ADRESY_DLUZNIKOW");
            // The PostgreSQL nextval default makes EF Core treat ID as generated on insert, so a
            // new entity left with ID at zero is inserted without it and gets the next sequence
            // value.
            entityBuilder.Property((AdresDluznika adresDluznika) => adresDluznika.ID).HasColumnName("ID").HasDefaultValueSql("nextval('seq_adresy_dluznikow'::regclass)");
            entityBuilder.Property((AdresDluznika adresDluznika) => adresDluznika.IdAdresu).HasColumnName("ID_ADRESU");
            entityBuilder.Property((AdresDluznika adresDluznika) => adresDluznika.IdDluznika).HasColumnName("ID_DLUZNIKA");
            // ClientSetNull makes EF Core null IdAdresu only on tracked rows when their address is
            // deleted, and gives the database constraint no cascade rule.
            entityBuilder.HasOne((AdresDluznika adresDluznika) => adresDluznika.IdAdresuNavigation).WithMany((AdresDoKorespondencji adresDoKorespondencji) => adresDoKorespondencji.AdresDluznika).HasForeignKey(static (AdresDluznika adresDluznika) => adresDluznika.IdAdresu).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("FK_URZ_EWID_ADRESY_DLUZNIKOW_URZ_EWID_ADRESY_DO_KORESPONDENCJI");
            // Deleting a debtor follows the same client-side rule for IdDluznika.
            entityBuilder.HasOne((AdresDluznika adresDluznika) => adresDluznika.IdDluznikaNavigation).WithMany((Dluznik dluznik) => dluznik.AdresDluznika).HasForeignKey(static (AdresDluznika adresDluznika) => adresDluznika.IdDluznika).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("FK_URZ_EWID_ADRESY_DLUZNIKOW_URZ_EWID_DLUZNICY");
        }
    }
}
