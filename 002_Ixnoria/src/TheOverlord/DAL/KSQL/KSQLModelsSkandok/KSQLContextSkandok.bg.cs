/*
 * Maps two scanned-document tables, OpisSkanDok and SkanowaneDokumenty, for Entity Framework Core
 * on top of BazaKomornikaContextBase. The constructors only forward their arguments to the base
 * class. OnModelCreating then fixes table, column, key and index names, and makes each ID come
 * from a database sequence. It also links each OpisSkanDok row to its SkanowaneDokumenty row
 * through IdSkanDok.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using System.Data.Common;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok
{
    public class KSQLContextSkandok : BazaKomornikaContextBase
    {
        #region Konstruktory
        /// <summary>
        /// Each of the four constructors passes its arguments unchanged to the base, so the base
        /// decides how the connection string, connection or DatabaseInfo is opened and how
        /// disableTracking is applied.
        /// </summary>
        public KSQLContextSkandok(string connectionString, EDBProvider dbProvider, bool disableTracking)
            : base(connectionString, dbProvider, disableTracking)
        { }

        public KSQLContextSkandok(DbConnection connection, EDBProvider dbProvider, bool disableTracking)
            : base(connection, dbProvider, disableTracking)
        { }

        public KSQLContextSkandok(DatabaseInfo info, EDBProvider dbProvider, bool disableTracking)
            : base(info, dbProvider, disableTracking)
        { }

        public KSQLContextSkandok(DatabaseInfo info, EDBProvider dbProvider, DbConnection connection, bool disableTracking)
            : base(info, dbProvider, connection, disableTracking)
        { }
        #endregion

        /// <summary>
        /// These are virtual so a derived type can override them.
        /// </summary>
        public virtual DbSet<OpisSkanDok> OpisSkanDok { get; set; }
        public virtual DbSet<SkanowaneDokumenty> SkanowaneDokumenty { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Sets the collation annotation on the whole model, so a schema created from this
            // model uses this collation.
            modelBuilder
                .HasAnnotation("Relational:Collation", "Polish_CI_AS");

            modelBuilder.Entity<OpisSkanDok>(entity =>
            {
                // HasName only sets the constraint name, which matters when the schema is created
                // or compared by name.
                entity.HasKey(e => e.ID)
                    .HasName("PK_SkanowaneDokumenty_Opis");

                entity.ToTable("OpisSkanDok");

                entity.HasIndex(e => e.IdSkanDok)
                    .HasName("Idx_SkanOpis_IdSkanDok");

                // The unique index and the server default newid() together give each inserted row
                // its own UUID, even when the entity leaves Uuid unset.
                entity.HasIndex(e => e.Uuid)
                    .HasName("UQ_Opis_SkanDok")
                    .IsUnique();

                // With a SQL default, EF treats ID as store-generated: a new entity whose ID is 0
                // is inserted without it, and the next sequence value is read back.
                entity.Property(e => e.ID)
                    .HasColumnName("ID")
                    .HasDefaultValueSql("NEXT VALUE FOR [Pilox].[OpisSkanDok_ID]");

                entity.Property(e => e.DataMod)
                    .HasColumnName("DataMod");

                entity.Property(e => e.Format)
                    .HasColumnName("Format");

                entity.Property(e => e.IdSkanDok)
                    .HasColumnName("IdSkanDok");

                entity.Property(e => e.NazwaPliku)
                    .HasColumnName("NazwaPliku")
                    .HasMaxLength(255);

                entity.Property(e => e.NrStrony)
                    .HasColumnName("NrStrony");

                entity.Property(e => e.Rozmiar)
                    .HasColumnName("Rozmiar");

                entity.Property(e => e.Rys)
                    .HasColumnName("Rys");

                entity.Property(e => e.Szer)
                    .HasColumnName("Szer");

                entity.Property(e => e.Uuid)
                    .HasColumnName("UUID")
                    .HasDefaultValueSql("(newid())");

                entity.Property(e => e.Wys)
                    .HasColumnName("Wys");

                // One-to-one with OpisSkanDok as the dependent side, so IdSkanDok holds the
                // SkanowaneDokumenty.ID it belongs to and both navigations point at each other.
                entity.HasOne(d => d.SkanowaneDokumentyNavigation)
                    .WithOne(p => p.OpisSkanDokNavigation)
                    .HasForeignKey<OpisSkanDok>(d => d.IdSkanDok);
            });

            modelBuilder.Entity<SkanowaneDokumenty>(entity =>
            {
                entity.HasKey(e => e.ID)
                    .HasName("PK_SkanowaneDokumenty");

                entity.ToTable("SkanowaneDokumenty");

                // Uses the same scheme as OpisSkanDok.ID, but with its own sequence.
                entity.Property(e => e.ID)
                    .HasColumnName("ID")
                    .HasDefaultValueSql("NEXT VALUE FOR [Pilox].[SkanowaneDokumenty_ID]");

                entity.Property(e => e.DataDok)
                    .HasColumnName("DataDok");

                entity.Property(e => e.DataSkan)
                    .HasColumnName("DataSkan");

                entity.Property(e => e.FormatObrazu)
                    .HasColumnName("FormatObrazu");

                entity.Property(e => e.IdPracownika)
                    .HasColumnName("IdPracownika");

                entity.Property(e => e.IdWlas)
                    .HasColumnName("IdWlas");

                // HasMaxLength sets the column size for schema creation; a longer value is
                // rejected by the database, not by this mapping.
                entity.Property(e => e.Kod)
                    .HasColumnName("Kod")
                    .HasMaxLength(64);

                entity.Property(e => e.Nazwa)
                    .HasColumnName("Nazwa")
                    .HasMaxLength(250);

                entity.Property(e => e.SprSygn)
                    .HasColumnName("SprSygn")
                    .HasMaxLength(250);

                entity.Property(e => e.Typ)
                    .HasColumnName("Typ");
            });

            // A null schema means the model's default schema is used for the sequence, while the
            // ID defaults name [Pilox] explicitly.
            modelBuilder.HasSequence("OpisSkanDok_ID", (string)null);

            modelBuilder.HasSequence("SkanowaneDokumenty_ID", (string)null);
        }
    }
}
