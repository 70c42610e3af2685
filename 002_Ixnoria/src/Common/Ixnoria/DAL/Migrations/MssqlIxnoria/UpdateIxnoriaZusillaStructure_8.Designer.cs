using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("CatZlTaskPriorities", b =>
                {
                    // Key uses ValueGeneratedOnAdd, so EF Core sets a new Guid client-side on
                    // insert when Id is left at Guid.Empty; the same holds for the other Id keys
                    // in this model.
                    b.Property<System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // The property is Created but the column is Created_at; queries and raw SQL
                    // against the table must use the column name, and the same mapping repeats in
                    // every table here.
                    b.Property<System.DateTime>("Created")
                        .HasColumnType("datetime2")
                        .HasColumnName("Created_at");

                    b.Property<System.DateTime>("Modified")
                        .HasColumnType("datetime2");

                    b.Property<long>("LongId")
                        .HasColumnType("bigint");

                    b.Property<System.Guid>("Guid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("Total")
                        .HasColumnType("int");

                    // decimal(38,3) keeps three fractional digits; a value such as 1.2345 is
                    // stored rounded to 1.235, and the column accepts null.
                    b.Property<decimal?>("PriorityNotifyInterval")
                        .HasColumnType("decimal(38,3)");

                    // nvarchar(900) stays within the 1700-byte nonclustered index key limit of SQL
                    // Server only when kept at or below 850 characters; at 900 characters (1800
                    // bytes) an index on it would warn, so check this before indexing any of these
                    // text columns.
                    b.Property<string>("PriorityDesc")
                        .HasColumnType("nvarchar(900)");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Unique index: inserting two rows with the same Guid fails with a constraint
                    // error, unlike the non-unique Guid indexes on the other tables.
                    b.HasIndex("Guid")
                        .IsUnique();

                    // Table and schema names set here must match the database exactly; renaming
                    // them in the model without a new migration leaves snapshot and database out
                    // of step.
                    b.ToTable("Ixnoria_TaskPriorities", "Ixnoria");
                });

            modelBuilder.Entity("IxnoriaZsConcepts", b =>
                {
                    b.Property<System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<System.DateTime>("Created")
                        .HasColumnType("datetime2")
                        .HasColumnName("Created_at");

                    b.Property<System.DateTime>("Modified")
                        .HasColumnType("datetime2");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<int>("Column1")
                        .HasColumnType("int");

                    b.Property<System.Guid>("Guid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("UnitSymbol")
                        .HasColumnType("nvarchar(900)");

                    // IsRequired makes the column NOT NULL; saving a null or omitted value fails,
                    // whereas the unmarked string columns accept null.
                    b.Property<string>("IxnoriaMasterTable")
                        .IsRequired()
                        .HasColumnType("nvarchar(900)");

                    b.Property<string>("ZusillaSymbol")
                        .IsRequired()
                        .HasColumnType("nvarchar(900)");

                    b.Property<string>("ZusillaConcept")
                        .HasColumnType("nvarchar(900)");

                    b.Property<string>("Column2")
                        .HasColumnType("nvarchar(900)");

                    b.Property<string>("Column3")
                        .HasColumnType("nvarchar(900)");

                    b.HasKey("Id");

                    // Non-unique, so duplicate Guid values are allowed in this table.
                    b.HasIndex("Guid");

                    b.ToTable("Ixnoria_ZUSILLA_CONCEPTS", "Ixnoria");
                });

            modelBuilder.Entity("Entity1", b =>
                {
                    b.Property<System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<System.DateTime>("Created")
                        .HasColumnType("datetime2")
                        .HasColumnName("Created_at");

                    b.Property<System.Guid>("Column4")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Column5")
                        .IsRequired()
                        .HasColumnType("nvarchar(900)");

                    // smallint holds -32768 to 32767; larger short-overflowing values cannot be
                    // stored.
                    b.Property<short>("Column6")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.HasIndex("Column4");

                    b.ToTable("Table1", "Ixnoria");
                });

            modelBuilder.Entity("Entity2", b =>
                {
                    b.Property<System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<System.DateTime>("Created")
                        .HasColumnType("datetime2")
                        .HasColumnName("Created_at");

                    b.Property<System.Guid>("Column7")
                        .HasColumnType("uniqueidentifier");

                    b.Property<System.Guid>("Guid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("Column7");

                    b.HasIndex("Guid");

                    b.ToTable("Table2", "Ixnoria");
                });

            modelBuilder.Entity("Entity3", b =>
                {
                    b.Property<System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool>("Column8")
                        .HasColumnType("bit");

                    b.Property<System.DateTime>("Created")
                        .HasColumnType("datetime2")
                        .HasColumnName("Created_at");

                    b.Property<bool>("Column9")
                        .HasColumnType("bit");

                    b.Property<System.DateTime?>("Column10")
                        .HasColumnType("datetime2");

                    b.Property<System.DateTime?>("Column11")
                        .HasColumnType("datetime2");

                    b.Property<System.DateTime?>("Column12")
                        .HasColumnType("datetime2");

                    b.Property<System.DateTime?>("Column13")
                        .HasColumnType("datetime2");

                    b.Property<System.DateTime?>("Column14")
                        .HasColumnType("datetime2");

                    b.Property<int>("Column15")
                        .HasColumnType("int");

                    // Nullable here while the same-named property on IxnoriaZsConcepts is a
                    // non-null int; each maps its own column, so a value copied between them needs
                    // a null check.
                    b.Property<int?>("Column1")
                        .HasColumnType("int");

                    b.Property<decimal?>("Column16")
                        .HasColumnType("decimal(38,3)");

                    b.Property<string>("Column17")
                        .HasColumnType("nvarchar(900)");

                    b.Property<string>("Column18")
                        .HasColumnType("nvarchar(900)");

                    b.Property<string>("Column19")
                        .IsRequired()
                        .HasColumnType("nvarchar(900)");

                    b.Property<System.Guid>("Column20")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Column21")
                        .HasColumnType("nvarchar(900)");

                    b.Property<int>("Column22")
                        .HasColumnType("int");

                    b.Property<string>("Column23")
                        .HasColumnType("nvarchar(900)");

                    b.HasKey("Id");

                    b.HasIndex("Column20");

                    // Unlike the other tables, this one lives in schema Schema1, not Ixnoria.
                    b.ToTable("Table3", "Schema1");
                });
        }
    }
}
