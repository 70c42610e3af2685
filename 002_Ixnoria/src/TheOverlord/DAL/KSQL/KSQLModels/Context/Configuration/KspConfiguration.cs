/*
 * Maps the Ksp entity onto the PostgreSQL table "Ksp" for Entity Framework Core. It sets up the
 * key and the sequence default for the key, three composite indexes, the column name and type of
 * each property, and two foreign-key links to other entities. Configure acts only on the builder
 * passed to it and keeps no state, so it applies the same mapping every time it runs.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class KspConfiguration : IContextConfiguration<Ksp>
    {
        /// <summary>
        /// The column and constraint names set here are the ones EF Core puts into the SQL it
        /// generates. Renaming one in code but not in the database makes queries against that
        /// column fail.
        /// </summary>
        public void Configure(EntityTypeBuilder<Ksp> entityBuilder)
        {
            // Giving the primary key constraint a name keeps migrations from replacing "Ksp_pkey"
            // with the name EF Core would choose by default.
            entityBuilder.HasKey(c => c.ID)
                .HasName("Ksp_pkey");

            entityBuilder.ToTable("Ksp");

            // Akceptacja is the last column in all three indexes. Lookups on the leading column
            // can therefore use an index whether or not they also filter on Akceptacja.
            entityBuilder.HasIndex(c => new { c.DataKsiegowania, c.Akceptacja })
                .HasName("idx_27034_ksp_data_ksiegowania");

            entityBuilder.HasIndex(c => new { c.IdSprawy, c.Operacja, c.Akceptacja })
                .HasName("idx_27034_ksp_i");

            entityBuilder.HasIndex(c => new { c.Rok, c.Lp, c.Akceptacja })
                .HasName("idx_27034_ksp_lp");

            // The SQL default takes values from the "Ksp_id_seq" sequence, so the key is generated
            // on add. An entity inserted with an unset ID gets its ID from the database.
            entityBuilder.Property(e => e.ID).HasColumnName("id").HasDefaultValueSql("nextval('\"Ksp_id_seq\"'::regclass)");
            entityBuilder.Property(e => e.Akceptacja).HasColumnName("akceptacja");
            entityBuilder.Property(e => e.DataKsiegowania).HasColumnName("data_ksiegowania");
            entityBuilder.Property(e => e.DataPracIn).HasColumnName("data_prac_in");
            entityBuilder.Property(e => e.DataUstStanu).HasColumnName("data_ust_stanu");
            // Amount columns map to plain numeric, which in PostgreSQL has no declared precision
            // or scale.
            entityBuilder.Property(e => e.DluznikWplata).HasColumnName("dluznik_wplata").HasColumnType("numeric");
            entityBuilder.Property(e => e.IdCzynnosci).HasColumnName("id_czynnosci");
            entityBuilder.Property(e => e.IdPracIn).HasColumnName("id_prac_in");
            entityBuilder.Property(e => e.IdSprawy).HasColumnName("id_sprawy");
            entityBuilder.Property(e => e.Km).HasColumnName("km").HasColumnType("numeric");
            entityBuilder.Property(e => e.Kmp).HasColumnName("kmp").HasColumnType("numeric");
            entityBuilder.Property(e => e.Kms).HasColumnName("kms").HasColumnType("numeric");
            // This column is limited to one character. Its default, like the one for Operacja, is
            // the SQL literal 0, which the database applies only when EF Core leaves the column
            // out of the INSERT.
            entityBuilder.Property(e => e.LiteraSprawy).HasColumnName("litera_sprawy").HasMaxLength(1).HasDefaultValueSql("0");
            entityBuilder.Property(e => e.Lp).HasColumnName("lp");
            entityBuilder.Property(e => e.NrSprawy).HasColumnName("nr_sprawy");
            entityBuilder.Property(e => e.NrUstawy).HasColumnName("nr_ustawy");
            entityBuilder.Property(e => e.Operacja).HasColumnName("operacja").HasDefaultValueSql("0");
            entityBuilder.Property(e => e.OplStaleWpl).HasColumnName("opl_stale_wpl").HasColumnType("numeric");
            entityBuilder.Property(e => e.OplWiePobr).HasColumnName("opl_wie_pobr").HasColumnType("numeric");
            entityBuilder.Property(e => e.OplWieWpl).HasColumnName("opl_wie_wpl").HasColumnType("numeric");
            entityBuilder.Property(e => e.OplatyNowe7).HasColumnName("oplaty_nowe_7").HasColumnType("numeric");
            entityBuilder.Property(e => e.Rok).HasColumnName("rok");
            entityBuilder.Property(e => e.RokSprawy).HasColumnName("rok_sprawy");
            entityBuilder.Property(e => e.SumaPrzychodu).HasColumnName("suma_przychodu").HasColumnType("numeric");
            entityBuilder.Property(e => e.SumaRozchodu).HasColumnName("suma_rozchodu").HasColumnType("numeric");
            entityBuilder.Property(e => e.TrescKsp).HasColumnName("tresc_ksp").HasMaxLength(25);
            entityBuilder.Property(e => e.TypSprawy).HasColumnName("typ_sprawy");
            entityBuilder.Property(e => e.Uwzg).HasColumnName("uwzg");
            entityBuilder.Property(e => e.ZalWydWpl).HasColumnName("zal_wyd_wpl").HasColumnType("numeric");

            // Each relationship pairs a foreign-key property with a collection named Ksp on the
            // other entity, so the two sides of the link can navigate to each other.
            entityBuilder.HasOne(d => d.IdCzynnosciNavigation).WithMany(p => p.Ksp)
                .HasForeignKey(d => d.IdCzynnosci)
                .HasConstraintName("ksp_id_czynnosci_fkey");

            entityBuilder.HasOne(d => d.IdSprawyNavigation).WithMany(p => p.Ksp)
                .HasForeignKey(d => d.IdSprawy)
                .HasConstraintName("ksp_id_sprawy_fkey");

            // The PostgreSQL provider quotes identifiers, and quoted names are case-sensitive, so
            // these upper-case column names must match the table exactly.
            entityBuilder.Property(e => e.Gotowka).HasColumnName("GOTOWKA").HasColumnType("numeric");
            entityBuilder.Property(e => e.PrzejazdyWierz).HasColumnName("PRZEJAZDY_WIERZ").HasColumnType("numeric");
            entityBuilder.Property(e => e.Vat).HasColumnName("VAT").HasColumnType("numeric");
            entityBuilder.Property(e => e.Um).HasColumnName("UM").HasColumnType("numeric");
            entityBuilder.Property(e => e.OplStaleSpl).HasColumnName("opl_stale_spl").HasColumnType("numeric");
            entityBuilder.Property(e => e.OplWieSpl).HasColumnName("opl_wie_spl").HasColumnType("numeric");
            entityBuilder.Property(e => e.ZalWydSpl).HasColumnName("zal_wyd_spl").HasColumnType("numeric");
        }
    }
}
