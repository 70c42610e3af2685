/*
 * Adds EF Core mapping rules for SprawyStatus on top of its conventions: a SQL default of NULL for
 * SposobZamkniecia and a 50-character limit on SymbolPracownikZmienil.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class SprawyStatusConfiguration
        : IContextConfiguration<SprawyStatus>
    {
        public void Configure(EntityTypeBuilder<SprawyStatus> entityBuilder)
        {
            entityBuilder.Property(x => x.SposobZamkniecia).HasDefaultValueSql("(NULL)");
            entityBuilder.Property(x => x.SymbolPracownikZmienil).HasMaxLength(50);
        }
    }
}
