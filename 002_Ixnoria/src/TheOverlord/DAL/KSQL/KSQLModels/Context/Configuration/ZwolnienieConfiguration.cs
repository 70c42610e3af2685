/*
 * Maps the Zwolnienie entity for Entity Framework Core onto the PostgreSQL table zwolnienie. It
 * sets the key and the column names, lets the database fill the id and start date, and fixes the
 * precision of the amount column.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    class ZwolnienieConfiguration : IContextConfiguration<Zwolnienie>
    {
        public void Configure(EntityTypeBuilder<Zwolnienie> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID)
                .HasName("Zwolnienie_pkey");

            entityBuilder.ToTable("zwolnienie");

            // When an insert gives no id, the database takes it from the sequence
            // Zwolnienie_Id_seq; the quotes keep the name's capitals.
            entityBuilder.Property(e => e.ID)
                .HasColumnName("id")
                .HasDefaultValueSql("nextval('\"Zwolnienie_Id_seq\"'::regclass)");

            entityBuilder.Property(e => e.DataKoncowa)
                .HasColumnName("data_koncowa");

            entityBuilder.Property(e => e.DataPoczatkowa)
                .HasColumnName("data_poczatkowa")
                .HasDefaultValueSql("now()");

            entityBuilder.Property(e => e.Kwota)
                .HasColumnName("kwota")
                .HasColumnType("numeric(16,6)");

            entityBuilder.Property(e => e.Typ)
                .HasColumnName("typ");
        }
    }
}
