/*
 * Maps the Naducz entity onto the bd_naducz table. It names the primary key constraint and has the
 * database fill ID from the bd_naducz_uid_seq sequence.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    class NaduczConfiguration : IContextConfiguration<Naducz>
    {
        public NaduczConfiguration()
        {
        }

        public void Configure(EntityTypeBuilder<Naducz> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID).HasName("pk_bd_naducz");
            entityBuilder.ToTable("bd_naducz");
            // Only ID is configured here, so the entity's other properties follow EF Core naming
            // and type conventions.
            entityBuilder.Property(e => e.ID).HasColumnName("id").HasDefaultValueSql("nextval('bd_naducz_uid_seq'::regclass)");
        }
    }
}
