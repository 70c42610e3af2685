/*
 * Describes, for an EF Core migration, six entity shapes whose columns are declared by string name
 * and CLR type rather than through mapped classes. Each static helper takes an EntityTypeBuilder,
 * adds columns, sets the primary key and any indexes, then maps the entity to a named table in
 * schema_1 or schema_2. The helpers share no state, and each one touches only the builder it is
 * given.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdatePPPrzesylkaStructure_1 : Migration
    {
        /// <summary>
        /// In each helper, HasKey and HasIndex refer to columns declared above by the same strings,
        /// so renaming a column means renaming every one of those references too.
        /// </summary>
        private static void BuildPPWymiary(EntityTypeBuilder b)
        {
            // ValueGeneratedOnAdd marks the Guid key as generated when a row is inserted, so
            // callers need not set it.
            b.Property<Guid>("identity").ValueGeneratedOnAdd();
            b.Property<DateTime>("dataWprowadzenia");
            b.Property<DateTime>("dataZmiany");
            b.Property<int>("nettoContentsOfParcel");
            b.Property<int>("standarizedNettoContentsOfParcel");
            b.Property<Guid>("przesylka_identity");
            b.Property<string>("Guid");
            // IsRequired(true) makes these string columns NOT NULL, while the other string columns
            // keep EF Core's default and stay optional.
            b.Property<string>("description").IsRequired(true);
            b.Property<string>("sizeH").IsRequired(true);
            b.Property<string>("sizeL");
            b.Property<string>("sizeW");
            b.Property<string>("weigth");
            b.HasKey("identity");
            // This is a non-unique index, so many rows here may share one przesylka_identity
            // value.
            b.HasIndex("przesylka_identity");
            b.ToTable("tw_przesylka_ppwymiary", "schema_1");
        }

        private static void BuildPPAdresWskazany(EntityTypeBuilder b)
        {
            b.Property<Guid>("identity").ValueGeneratedOnAdd();
            b.Property<DateTime>("dataWprowadzenia");
            b.Property<Guid>("Guid");
            b.Property<string>("adresWskazany").IsRequired(true);
            b.Property<short>("idPUdostepniaj");
            b.HasKey("identity");
            b.HasIndex("Guid");
            b.ToTable("tw_przesylka_ppadres_wskazany", "schema_1");
        }

        private static void BuildPPKlientEPaczka(EntityTypeBuilder b)
        {
            b.Property<Guid>("identity").ValueGeneratedOnAdd();
            b.Property<DateTime>("dataWprowadzenia");
            b.Property<Guid>("adresId_Zwrotny");
            b.Property<Guid>("przesylka_identity");
            b.HasKey("identity");
            // These are two separate single-column indexes rather than one composite index, so
            // each column can be filtered on its own.
            b.HasIndex("adresId_Zwrotny");
            b.HasIndex("przesylka_identity");
            b.ToTable("tw_przesylka_ppklient_e_p_a_c_z_k_a", "schema_1");
        }

        private static void BuildPP(EntityTypeBuilder b)
        {
            b.Property<Guid>("identity").ValueGeneratedOnAdd();
            b.Property<DateTime>("dataWprowadzenia");
            b.Property<bool>("druczniki");
            // Nullable value types such as DateTime?, int? and decimal? become nullable columns,
            // while the plain int, bool and DateTime columns are required.
            b.Property<DateTime?>("pocztaDoRecznegoDoreczeniaZKurieremData");
            b.Property<DateTime?>("pocztaDoRecznegoDoreczeniaZUmowieniemData");
            b.Property<DateTime?>("przygotowanieKurierowi");
            b.Property<DateTime?>("przygotowaniePocztowiNaPoczcieOdbioru");
            b.Property<DateTime?>("przygotowaniePocztowiNaPocztomatOdbioru");
            b.Property<int>("statusPaczkomatowy");
            b.Property<int?>("statusPocztowy");
            b.Property<decimal?>("wartoscPobrania");
            b.Property<string>("etykiety");
            b.Property<string>("numerPrzesylki");
            b.Property<string>("polecenieIdPOdbiera")
                .IsRequired(true);
            b.Property<Guid>("przesylka_identity");
            b.Property<string>("protokol");
            b.Property<int>("sposobPlatnosci");
            b.Property<string>("sposobWysylki");
            b.HasKey("identity");
            b.HasIndex("przesylka_identity");
            // This table and the two after it are mapped to schema_2, while the three before it go
            // to schema_1.
            b.ToTable("tw_przesylka_pp", "schema_2");
        }

        /// <summary>
        /// No index is declared here, so the primary key on identity is the only index.
        /// </summary>
        private static void BuildTable5(EntityTypeBuilder b)
        {
            b.Property<Guid>("identity").ValueGeneratedOnAdd();
            b.Property<DateTime>("dataWprowadzenia");
            b.Property<DateTime?>("column_3");
            b.Property<int>("column_4");
            b.Property<int>("column_5");
            b.Property<int>("column_6");
            b.Property<string>("column_7").IsRequired(true);
            b.Property<string>("column_8").IsRequired(true);
            b.HasKey("identity");
            b.ToTable("table_5", "schema_2");
        }

        private static void BuildTable6(EntityTypeBuilder b)
        {
            b.Property<Guid>("identity").ValueGeneratedOnAdd();
            b.Property<DateTime>("dataWprowadzenia");
            b.Property<DateTime>("column_3");
            b.Property<short>("column_4");
            b.Property<Guid>("column_5");
            b.Property<string>("column_6");
            b.Property<string>("column_7");
            b.HasKey("identity");
            // Only column_5 gets an index besides the key, and it is non-unique.
            b.HasIndex("column_5");
            b.ToTable("table_6", "schema_2");
        }
    }
}
