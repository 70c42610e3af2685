/*
 * Maps the TabelaOdsetkowa entity onto its table, with a sequence-backed id, column names and the
 * column type for the rate.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class TabelaOdsetkowaConfiguration : IContextConfiguration<TabelaOdsetkowa>
{
    public void Configure(EntityTypeBuilder<TabelaOdsetkowa> entityBuilder)
    {
        entityBuilder.HasKey(e => e.ID).HasName("PK__TabelaOd__3213E83F42C9F765");

        entityBuilder.ToTable("TabelaOdsetkowa");

        entityBuilder.Property(e => e.ID).HasColumnName("id").HasDefaultValueSql("NEXT VALUE FOR [_gt_gen_term]");

        entityBuilder.Property(e => e.DataKoncowa).HasColumnName("dataKoncowa");
        // When an insert omits dataPoczatkowa, SQL Server stores the current date and time.
        entityBuilder.Property(e => e.DataPoczatkowa).HasColumnName("dataPoczatkowa").HasDefaultValueSql("(getdate())");
        // decimal(5, 2) keeps two decimal places and at most three digits before the point, so
        // 12.35 fits but 1000.00 does not.
        entityBuilder.Property(e => e.StopaProcentowa).HasColumnType("decimal(5, 2)").HasColumnName("stopaProcentowa");

        entityBuilder.Property(e => e.Typ).HasColumnName("typ");
    }
}
