using System;
using Microsoft.EntityFrameworkCore;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaZusillaStructure_8
    {
        #region Methods

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable IDE0071, IDE0028, IDE0090, IDE0060
            // This method records the model as it stands after this migration step. EF Core
            // compares it with the next step's model to work out the schema changes, so editing it
            // changes future migrations, not the current database.
            _ = modelBuilder.Entity(
                "SystemIxnoria_Slownik_Maszyna_Suboptymalna",
                b =>
                {
                    // EF Core creates a new Guid on insert when this key is still Guid.Empty, so
                    // the database supplies no value.
                    _ = b.Property<Guid>("ID_Operator")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("BINARY(16)");

                    _ = b.Property<DateTime>("ID_Data_Utworzenia")
                        .HasColumnName("ID_Data_Utworzenia")
                        .HasColumnType("DATETIME(6)");

                    // IsRequired makes the column NOT NULL, so inserting a null name or symbol
                    // fails in the database.
                    _ = b.Property<string>("Nazwa")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    _ = b.Property<string>("Symbol")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // The generated Guid is the primary key, so two rows can never share it.
                    _ = b.HasKey("ID_Operator");

                    // This table is in the public schema, while the tables after the first two are
                    // in the ixnoria schema. Queries and later migrations must use the same schema
                    // name to find the table.
                    _ = b.ToTable(
                        "TBL_CAT_Slownik_Maszyna_Suboptymalna",
                        "public");
                });

            _ = modelBuilder.Entity(
                "SystemIxnoria_Slownik_Typ_Suboptymalny",
                b =>
                {
                    _ = b.Property<Guid>("ID_Operator")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("BINARY(16)");

                    _ = b.Property<DateTime>("ID_Data_Utworzenia")
                        .HasColumnName("ID_Data_Utworzenia")
                        .HasColumnType("DATETIME(6)");
                    // These nullable ints become nullable columns, so existing rows can keep NULL
                    // when the columns are added.
                    _ = b.Property<int?>("ID_Status_Operatora")
                        .HasColumnType("INT");

                    _ = b.Property<int?>("ID_Status_Rekordu")
                        .HasColumnType("INT");

                    _ = b.Property<int?>("ID_Klient")
                        .HasColumnType("INT");

                    _ = b.Property<int?>("ID_Kolumna_4")
                        .HasColumnType("INT");

                    _ = b.Property<int?>("ID_Kolumna_5")
                        .HasColumnType("INT");

                    _ = b.Property<string>("ID_Opakowanie_Zbiorcze")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    _ = b.Property<Guid>("ID_Towar_Zuz")
                        .HasColumnType("BINARY(16)");
                    _ = b.HasKey("ID_Operator");
                    _ = b.ToTable(
                        "TBL_CAT_Slownik_Typ_Suboptymalny",
                        "public");
                });

            _ = modelBuilder.Entity(
                "SystemIxnoria_Suboptymalny",
                b =>
                {
                    // Identity BY DEFAULT lets PostgreSQL number new rows but still accepts a
                    // value the insert supplies itself.
                    _ = b.Property<int>("ID_Operator")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                        .HasColumnType("INT");

                    _ = b.Property<DateTime>("ID_Data_Utworzenia")
                        .HasColumnType("DATETIME(6)");

                    _ = b.Property<int>("ID_Sesja")
                        .HasColumnType("INT");

                    _ = b.Property<int>("ID_Slownik_Maszyn_Suboptymalna")
                        .HasColumnType("INT");

                    _ = b.Property<int>("ID_Szuflada")
                        .HasColumnType("INT")
                        .HasMaxLength(20);
                    _ = b.Property<string>("ID_Slownik_Pocztowa_Paczka_Duza_Nadawca")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    _ = b.HasKey("ID_Operator");

                    // This index and the one below only speed up lookups by session and machine.
                    // No relationship is declared here, so they do not enforce that the referenced
                    // rows exist.
                    _ = b.HasIndex("ID_Sesja");

                    _ = b.HasIndex("ID_Slownik_Maszyn_Suboptymalna");

                    _ = b.ToTable(
                        "TBL_CAT_Suboptymalny",
                        "ixnoria");
                });

            _ = modelBuilder.Entity(
                "SystemIxnoria_Slownik_Opakowanie_Zbiorcze",
                b =>
                {
                    _ = b.Property<int>("ID_Operator")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                        .HasColumnType("INT");

                    _ = b.Property<bool>("ID_Data_Utworzenia")
                        .HasColumnType("BOOLEAN");

                    _ = b.Property<int>("Powierzchnia")
                        .HasColumnType("INT");

                    // The length limit of 20 matches VARCHAR(20). Longer SKUs are rejected by the
                    // database, not truncated.
                    _ = b.Property<string>("SKU")
                        .IsRequired()
                        .HasColumnType("VARCHAR(20)")
                        .HasMaxLength(20);

                    _ = b.HasKey("ID_Operator");

                    // This is a plain index, not a unique one, so many packages may share the same
                    // area value.
                    _ = b.HasIndex("Powierzchnia");

                    _ = b.ToTable(
                        "TBL_CAT_Slownik_Opakowanie_Zbiorcze_Suboptymalne",
                        "ixnoria");
                });

            _ = modelBuilder.Entity(
                "SystemIxnoria_Suboptymalny_Dzien",
                b =>
                {
                    _ = b.Property<DateTime>("Nazwa")
                        .HasColumnType("DATE");

                    _ = b.Property<DateTime>("ID_Data_Utworzenia")
                        .HasColumnType("DATETIME(6)");

                    _ = b.Property<bool>("Aktywny")
                        .HasColumnType("BOOLEAN");

                    // The date itself is the primary key, so the table holds at most one row per
                    // calendar day. A second row for the same date breaks the key.
                    _ = b.HasKey("Nazwa");

                    _ = b.ToTable(
                        "TBL_CAT_Suboptymalny_Dzien",
                        "ixnoria");
                });

            _ = modelBuilder.Entity(
                "SystemIxnoria_Suboptymalny_Okres",
                b =>
                {
                    _ = b.Property<int>("ID_Operator")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                        .HasColumnType("INT");

                    // Data_Od and Data_Do are nullable, so a period may leave out its start, its
                    // end or both. Only Data_Operacji is always present.
                    _ = b.Property<DateTime?>("Data_Od")
                        .HasColumnType("DATETIME(6)");

                    _ = b.Property<DateTime>("Data_Operacji")
                        .HasColumnType("DATETIME(6)");

                    _ = b.Property<DateTime?>("Data_Do")
                        .HasColumnType("DATETIME(6)");

                    // DECIMAL(18,2) keeps 16 digits before the point and 2 after. For example,
                    // 12.345 is stored as 12.35 after PostgreSQL rounds it.
                    _ = b.Property<decimal>("Wartosc")
                        .HasColumnType("DECIMAL(18,2)");

                    _ = b.Property<int>("ID_Slownik_Maszyn_Suboptymalna")
                        .HasColumnType("INT");

                    _ = b.Property<int>("ID_Szuflada")
                        .HasColumnType("INT");

                    _ = b.HasKey("ID_Operator");

                    // Lookups by machine rely on this index. Data_Od, Data_Do and ID_Szuflada are
                    // not indexed.
                    _ = b.HasIndex("ID_Slownik_Maszyn_Suboptymalna");

                    _ = b.ToTable(
                        "TBL_CAT_Suboptymalny_Okres",
                        "ixnoria");
                });

            _ = modelBuilder.Entity(
                "SystemIxnoria_Suboptymalny_Przebieg",
                b =>
                {
                    _ = b.Property<int>("ID_Operator")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn)
                        .HasColumnType("INT");

                    _ = b.Property<DateTime>("Data_Rozpoczecia")
                        .HasColumnType("DATETIME(6)");

                    _ = b.Property<DateTime>("Data_Zakonczenia")
                        .HasColumnType("DATETIME(6)");

                    // This value uses the same precision as Wartosc in the period table, so values
                    // copied between the two tables keep their scale.
                    _ = b.Property<decimal>("Wartosc")
                        .HasColumnType("DECIMAL(18,2)");

                    _ = b.Property<int>("ID_Slownik_Maszyn_Suboptymalna")
                        .HasColumnType("INT");

                    _ = b.HasKey("ID_Operator");

                    _ = b.HasIndex("ID_Slownik_Maszyn_Suboptymalna");

                    _ = b.ToTable(
                        "TBL_CAT_Suboptymalny_Przebieg",
                        "ixnoria");
                });
#pragma warning restore IDE0071, IDE0028, IDE0090, IDE0060
        }

        #endregion Methods
    }
}
