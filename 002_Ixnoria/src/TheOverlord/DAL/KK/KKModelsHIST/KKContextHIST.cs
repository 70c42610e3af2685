/*
 * Entity Framework Core context for the history tables, exposing the personal-data change and
 * item-modification histories as DbSets. Both constructors pass all their arguments to
 * BazaKomornikaContextBase. The second one also hands over an existing DbConnection.
 * OnModelCreating then maps each entity to its table, trigger, column names, lengths and types.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;

using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KK.KKModelsHIST
{
    public class KKContextHIST : BazaKomornikaContextBase
    {
        public KKContextHIST(DatabaseInfo info, EDBProvider dbProvider, bool disableTracking) : base(info, dbProvider, disableTracking)
        { }

        public KKContextHIST(DatabaseInfo info, EDBProvider dbProvider, DbConnection connection, bool disableTracking) : base(info, dbProvider, connection, disableTracking)
        { }

        /// <summary>
        /// null! only quiets nullable analysis; DbContext assigns DbSet properties itself on
        /// construction.
        /// </summary>
        public virtual DbSet<HistoriaModyfikacjiPozycji> HistoriaModyfikacjiPozycji { get; set; } = null!;
        public virtual DbSet<HistoriaZmianDanychOsobowych> HistoriaZmianDanychOsobowych { get; set; } = null!;

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // On SQL Server, Polish_CI_AS makes string comparison case-insensitive and
            // accent-sensitive.
            modelBuilder.HasAnnotation("Relational:Collation", "Polish_CI_AS");

            modelBuilder.Entity<HistoriaZmianDanychOsobowych>(entity =>
            {
                // Declaring the trigger makes EF Core save without an OUTPUT clause, which SQL
                // Server rejects on tables with triggers.
                entity.ToTable("HistoriaZmianDanychOsobowych", tb => tb.HasTrigger("TR_HistoriaZmianDanychOsobowych"));

                entity.Property(e => e.ID).HasColumnName("id");

                // Opis is not configured here; its column name comes from the Column attribute on
                // the entity.
                entity.Property(e => e.IdSprawy).HasColumnName("id_sprawy");
            });

            modelBuilder.Entity<HistoriaModyfikacjiPozycji>(entity =>
            {
                entity.ToTable("HistoriaModyfikacjiPozycji", tb => tb.HasTrigger("TR_HistoriaModyfikacjiPozycji"));

                entity.Property(e => e.ID).HasColumnName("id");

                // Stored as datetime rather than the default datetime2, so SQL Server rounds
                // values to about 3 ms.
                entity.Property(e => e.DataZmiany).HasColumnName("data_zmiany").HasColumnType("datetime");

                entity.Property(e => e.IdDluznika).HasColumnName("id_dluznika");

                entity.Property(e => e.IdSprawy).HasColumnName("id_sprawy");

                // Max lengths (50, 20, 1000) set the column sizes used in the model and generated
                // schema.
                entity.Property(e => e.Nazwa1)
                    .HasMaxLength(50)
                    .HasColumnName("nazwa1");

                entity.Property(e => e.Nazwa2)
                    .HasMaxLength(50)
                    .HasColumnName("nazwa2");

                entity.Property(e => e.NumerSprawy)
                    .HasMaxLength(20)
                    .HasColumnName("numer_sprawy");

                entity.Property(e => e.Opis)
                    .HasMaxLength(1000)
                    .HasColumnName("opis");

                // Only the column name is set here; the column type follows the property's CLR
                // type by convention.
                entity.Property(e => e.Stanowisko).HasColumnName("stanowisko");

                entity.Property(e => e.SymbolPracownik)
                    .HasMaxLength(50)
                    .HasColumnName("symbol_pracownik");

                entity.Property(e => e.TypModyfikacji).HasColumnName("typ_modyfikacji");

                entity.Property(e => e.TypSprawy).HasColumnName("typ_sprawy");
            });
        }
    }
}
