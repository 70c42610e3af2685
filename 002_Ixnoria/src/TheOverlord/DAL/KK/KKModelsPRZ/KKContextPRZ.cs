/*
 * Describes for Entity Framework Core how the Porta entity is stored in the table "porta": the
 * primary key name, three named indexes, explicit column names and two length-limited recipient
 * name columns. Both constructors pass their arguments straight to the base context, so connection
 * and change-tracking setup are decided there. Only the model is configured here; OnConfiguring is
 * left to the base class.
 */
namespace Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ
{
    using System.Data.Common;
    using Ixnoria.TheOverlord.DAL.Common.Data;
    using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
    using Microsoft.EntityFrameworkCore;

    public class KKContextPRZ : BazaKomornikaContextBase
    {
        private DbSet<Porta> porta;
        public KKContextPRZ(DatabaseInfo info, Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EDBProvider dbProvider, bool disableTracking) : base(info, dbProvider, disableTracking)
        {
        }

        public KKContextPRZ(DatabaseInfo info, Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EDBProvider dbProvider, DbConnection connection, bool disableTracking) : base(info, dbProvider, connection, disableTracking)
        {
        }

        public virtual DbSet<Porta> Porta
        {
            get
            {
                return porta;
            }

            set
            {
                porta = value;
            }
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The collation annotation is set on the model itself rather than on one column, so it
            // covers the model as a whole and not just the porta table.
            modelBuilder.HasAnnotation("Relational:Collation", "Polish_100_CI_AS_SC");

            modelBuilder.Entity<Porta>(entity =>
            {
                entity.HasKey(e => e.ID)
                    .HasName("PK_porta");

                entity.ToTable("porta");

                entity.HasIndex(e => e.IdKsiega).HasName("porta_IdKsiega_idx");

                entity.HasIndex(e => e.IdOsoba).HasName("porta_IdOsoba_idx");

                entity.HasIndex(e => e.IdSprawy).HasName("porta_IdSprawy_idx");

                // Column names such as "id porta" contain spaces and differ from the property
                // names, so each one is mapped by hand; the indexes above refer to properties and
                // so use these mapped columns.
                entity.Property(e => e.ID).HasColumnName("id porta");

                entity.Property(e => e.IdKsiega).HasColumnName("id ksiega");

                entity.Property(e => e.IdOsoba).HasColumnName("id osoba");

                entity.Property(e => e.IdSprawy).HasColumnName("id sprawa");

                // Both recipient name columns are limited to 120 characters.
                entity.Property(e => e.OdbiorcaNazwa1)
                    .HasMaxLength(120)
                    .HasColumnName("odbiorca_nazwa1");

                entity.Property(e => e.OdbiorcaNazwa2)
                    .HasMaxLength(120)
                    .HasColumnName("odbiorca_nazwa2");
            });
        }
    }
}
