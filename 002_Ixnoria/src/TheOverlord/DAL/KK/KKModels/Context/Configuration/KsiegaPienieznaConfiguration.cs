/*
 * Maps the KsiegaPieniezna entity onto the "ksiegapar" table for Entity Framework Core. It fixes
 * the primary key, the table, index and column names, and the column types, lengths and database
 * defaults. It implements IContextConfiguration, whose Configure method receives the entity's
 * builder; the method only records model metadata and reads or writes no data.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration {
    internal class KsiegaPienieznaConfiguration : IContextConfiguration<KsiegaPieniezna> {
        #region implementation of IContextConfiguration<KsiegaPieniezna>
        /// <summary>
        /// Each call on entityBuilder only adds model metadata, so reordering these statements does
        /// not change the resulting mapping.
        /// </summary>
        public void Configure (EntityTypeBuilder<KsiegaPieniezna> entityBuilder) {
            // Naming the key constraint makes the model use "ksiegapar_pk" rather than a name EF
            // Core would derive on its own.
            entityBuilder.HasKey (e => e.ID)
                .HasName ("ksiegapar_pk");
            entityBuilder.ToTable ("ksiegapar");
            entityBuilder.HasIndex (e => e.DataKsiegowania)
                .HasName ("idx_ksiegapar_9");
            entityBuilder.HasIndex (e => e.DataWplaty)
                .HasName ("idx_ksiegapar_7");
            entityBuilder.HasIndex (e => e.IdOsobaWplacajaca)
                .HasName ("idx_ksiegapar_8");
            entityBuilder.HasIndex (e => e.IdSprawy)
                .HasName ("idx_ksiegapar_1");
            entityBuilder.HasIndex (e => e.NumerKsiegi)
                .HasName ("paruj_UNIQUE");
            entityBuilder.HasIndex (e => e.RokKsiegi)
                .HasName ("idx_ksiegaparnrkwp_1");
            // Column order matters in composite indexes: this one leads with NumerKsiegi, so it
            // serves lookups by number alone or by number plus year, while idx_sprawynrrok below
            // leads with IdSprawy.
            entityBuilder.HasIndex (e => new {e.NumerKsiegi, e.RokKsiegi})
                .HasName ("idx_nrrok");
            entityBuilder.HasIndex (e => new {e.IdSprawy, e.NumerKsiegi, e.RokKsiegi})
                .HasName ("idx_sprawynrrok");
            entityBuilder.Property (e => e.ID)
                .HasColumnName ("id");
            // The "date" column type holds only the calendar date, so any time part of the
            // DateKsiegowania value is not stored; DataWplaty below is mapped the same way.
            entityBuilder.Property (e => e.DataKsiegowania)
                .HasColumnName ("datakw")
                .HasColumnType ("date");
            entityBuilder.Property (e => e.DataWplaty)
                .HasColumnName ("datawpl")
                .HasColumnType ("date");
            entityBuilder.Property (e => e.IdDluznik)
                .HasColumnName ("iddluznik");
            entityBuilder.Property (e => e.IdOsobaWplacajaca)
                .HasColumnName ("idosoba");
            // The SQL text '0' becomes the database default; when a new entity's property still
            // holds its CLR default, EF Core leaves the column out of the INSERT and the database
            // supplies this value. Every later property with the same call behaves alike.
            entityBuilder.Property (e => e.IdSprawy)
                .HasColumnName ("idsprawy")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.KtoWplaca)
                .HasColumnName ("ktowplaca")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.NumerKsiegi)
                .HasColumnName ("nrksqwp")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.RokKsiegi)
                .HasColumnName ("nrksrok")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.RozlStornoNr)
                .HasColumnName ("rozl_storno_nr")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.RozlStornoRok)
                .HasColumnName ("rozl_storno_rok")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.Sad)
                .HasColumnName ("sad")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.SumaPrzychodu)
                .HasColumnName ("sumap")
                .HasDefaultValueSql ("'0'");
            // The length of 50 sets the column size when the schema is generated from this model.
            entityBuilder.Property (e => e.TrescOperacji)
                .HasMaxLength (50)
                .HasColumnName ("trop");
            entityBuilder.Property (e => e.ZwrotZaliczki)
                .HasColumnName ("zwrotzaliczki")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.SumaRozchodu)
                .HasColumnName ("sumar")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.Wierzyciel)
                .HasColumnName ("wierzyciel")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.WydatkiGotowkowe)
                .HasColumnName ("wydatkigotowkowe")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.RodzajWplaty)
                .HasColumnName ("rodzajwplaty")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.OplataStosunkowa)
                .HasColumnName ("oplatastosunkowa")
                .HasDefaultValueSql ("'0'");
            entityBuilder.Property (e => e.WprOper)
                .HasMaxLength (20)
                .HasColumnName ("wpr_oper");
            // IdWierzyciel has no database default, unlike Wierzyciel above, so inserts write the
            // property's value as it stands.
            entityBuilder.Property (e => e.IdWierzyciel)
                .HasColumnName ("idwierzyciel");
        }

        #endregion
    }

}
