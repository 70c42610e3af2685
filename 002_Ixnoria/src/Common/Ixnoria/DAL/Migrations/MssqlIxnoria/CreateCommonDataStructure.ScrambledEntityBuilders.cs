/*
 * Declares EF Core model configuration for the CreateCommonDataStructure migration, one nested
 * class method per piece of the model, each writing onto the EntityTypeBuilder it is handed. Three
 * methods declare scalar properties with explicit SQL Server column types, make Id the key, add
 * indexes and map the entity to a table and schema. The others declare only relationships, naming
 * the principal entity types by their full type string. The methods share no state and return
 * nothing, so which entity each one shapes depends entirely on the builder its caller passes in.
 */
#nullable disable
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class CreateCommonDataStructure : Migration
    {
        [Serializable]
        private sealed partial class pf
        {
            /// <summary>
            /// Declares a generated Guid key, a datetime held in a renamed column, an int, and a
            /// required binary payload, then maps the entity to the named table in the named
            /// schema.
            /// </summary>
            internal void acpa(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd on a Guid key lets EF create the value on the client when an
                // entity is added with Guid.Empty, so callers need not set Id themselves.
                b.Property<Guid>("Id") 
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uniqueidentifier");

                // HasColumnName separates the CLR property name from the column, so the SQL uses χ
                // and renaming the property alone leaves the column untouched.
                b.Property<DateTime>("ZaznaczonaOpcjaE") 
                    .HasColumnName("χ")
                    .HasColumnType("datetime");


                // A non-nullable int maps to a NOT NULL column; an entity that never sets it
                // stores 0.
                b.Property<System.Int32>("ZaznaczonaOpcjaF")
                    .HasColumnType("int");


                // This is IsRequired, so NULL is rejected.
                b.Property<byte[]>("ZaznaczonaOpcjaG") 
                    .IsRequired()
                    .HasColumnType("varbinary(max)");

                // explicit primary key
                b.HasKey("Id");

                // The first argument is the table name and the second is the schema that qualifies
                // it.
                b.ToTable("ZaznaczonaOpcjaI", "ZaznaczonaOpcjaSchemat");
            }

            /// <summary>
            /// Declares the widest entity here: a Guid key, money, datetime, int, bit, string and
            /// Guid columns, two of them indexed, mapped to the named table and schema.
            /// </summary>
            internal void acpb(EntityTypeBuilder b)
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uniqueidentifier");

                // ValueGeneratedOnAdd with HasDefaultValue(0m) lets the database supply 0 when the
                // property still holds the CLR default on insert; money keeps four decimal places,
                // so 1.23456m is stored as 1.2346.
                b.Property<decimal>("ExternalDatabaseId")
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(0m)
                    .HasColumnType("money");
                
                b.Property<DateTime>("ZaznaczonaOpcjaG") 
                    .HasColumnName("χ")
                    .HasColumnType("datetime");


                // DateTime? makes this column nullable, unlike the plain DateTime columns around
                // it, which are NOT NULL.
                b.Property<DateTime?>("ZaznaczonaOpcjaJ")
                    .HasColumnType("datetime");


                b.Property<DateTime>("ZaznaczonaOpcjaK")
                    .HasColumnType("datetime");


                b.Property<decimal>("ZaznaczonaOpcjaL")
                    .HasColumnType("money");


                b.Property<int?>("ZaznaczonaOpcjaM")
                    .HasColumnType("int");


                // Follows the same default pattern as the money column above: an entity left at 0
                // is inserted with the database default of 0.
                b.Property<int>("ZaznaczonaOpcjaN")
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(0)
                    .HasColumnType("int");


                // IsRequired turns the string column NOT NULL, so saving null here fails;
                // nvarchar(max) places no length limit on it.
                b.Property<string>("ZaznaczonaOpcjaP")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");


                b.Property<bool>("ZaznaczonaOpcjaQ")
                    .HasColumnType("bit");


                b.Property<bool>("ZaznaczonaOpcjaR")
                    .HasColumnType("bit");


                b.Property<string>("ZaznaczonaOpcjaS")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");


                // Without IsRequired, and with nullable reference types disabled, this string
                // column accepts NULL.
                b.Property<string>("ZaznaczonaOpcjaT")
                    .HasColumnType("nvarchar(max)");


                b.Property<string>("ZaznaczonaOpcjaU")
                    .HasColumnType("nvarchar(max)");


                // Guid? gives a nullable column; the index declared below covers it.
                b.Property<Guid?>("ZaznaczonaOpcjaW")
                    .HasColumnType("uniqueidentifier");


                // A non-nullable Guid maps to a NOT NULL column; an unset value is stored as
                // Guid.Empty.
                b.Property<Guid>("IdZaznaczonaOpcjaFdLwxgwJ5lXMPt3PxP") 
                    .HasColumnType("uniqueidentifier");

                b.Property<string>("ZaznaczonaOpcjaX")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");


                b.Property<string>("ZaznaczonaOpcjaY")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");


                b.Property<string>("ZaznaczonaOpcjaZ")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");


                b.Property<string>("ZaznaczonaOpcjaV")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");


                b.Property<DateTime>("ZaznaczonaOpcjaAa")
                    .HasColumnType("datetime");


                b.Property<string>("ZaznaczonaOpcjaAb")
                    .HasColumnType("nvarchar(max)");


                b.Property<decimal>("ZaznaczonaOpcjaAc")
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(0m)
                    .HasColumnType("money");


                b.Property<string>("ZaznaczonaOpcjaAd")
                    .HasColumnType("nvarchar(max)");

                // explicit primary key
                b.HasKey("Id");

                // HasIndex without IsUnique creates a non-unique index, so duplicate values,
                // including several NULLs, are allowed.
                b.HasIndex("ZaznaczonaOpcjaW");

                b.HasIndex("IdZaznaczonaOpcjaFdLwxgwJ5lXMPt3PxP");

                b.ToTable("ZaznaczonaOpcjaI", "ZaznaczonaOpcjaSchemat");
            }

            /// <summary>
            /// Declares a Guid key, a renamed datetime column, two plain ints, several nullable
            /// strings and an indexed Guid, mapped to the named table and schema.
            /// </summary>
            internal void acpc(EntityTypeBuilder b)
            {
                b.Property<Guid>("Id") 
                    .ValueGeneratedOnAdd()
                    .HasColumnType("uniqueidentifier");

                b.Property<DateTime>("ZaznaczonaOpcjaG") 
                    .HasColumnName("χ")
                    .HasColumnType("datetime");

                // Unlike the money column of the same name above, this int has no default, so EF
                // always sends the entity's value, which is 0 when it was never set.
                b.Property<int>("ExternalDatabaseId") 
                    .HasColumnType("int");

                b.Property<int>("Ordinal") 
                    .HasColumnType("int");

                b.Property<string>("ZaznaczonaOpcjaAf")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("Name")
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("ZaznaczonaOpcjaAh")
                    .HasColumnType("nvarchar(max)");


                b.Property<string>("ZaznaczonaOpcjaAi")
                    .HasColumnType("nvarchar(max)");


                b.Property<string>("ZaznaczonaOpcjaAj")
                    .HasColumnType("nvarchar(max)");


                b.Property<string>("ZaznaczonaOpcjaAk")
                    .HasColumnType("nvarchar(max)");


                b.Property<Guid>("IdZaznaczonaOpcjaJJ6V8ke1dvHlrQNR4p") 
                    .HasColumnType("uniqueidentifier");
                
                // explicit primary key
                b.HasKey("Id");
                
                // A non-unique index on the Guid column, so rows that share a value can be found
                // without a table scan.
                b.HasIndex("IdZaznaczonaOpcjaJJ6V8ke1dvHlrQNR4p");

                b.ToTable("ZaznaczonaOpcjaI", "ZaznaczonaOpcjaSchemat");
            }

            /// <summary>
            /// Declares an optional relationship to the named principal with a collection back on
            /// it; with no IsRequired the key may be null, and EF's default delete behavior for
            /// optional relationships is ClientSetNull.
            /// </summary>
            internal void acpd(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.CommonData.GusAnnouncement", "NawigacjaA")
                    .WithMany("NawigacjaB")
                    .HasForeignKey("ZaznaczonaOpcjaFdLwxgwJ5lXMPt3PxP");
            }

            /// <summary>
            /// Declares two required relationships; with Cascade, deleting either principal row
            /// also deletes every dependent row that points to it.
            /// </summary>
            internal void acpe(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "NawigacjaC")
                    .WithMany("NawigacjaD")
                    .HasForeignKey("ZaznaczonaOpcjaE")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // The collection name repeats the one used above, but each principal type has its
                // own collection with that name, so the two do not clash.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "NawigacjaE")
                    .WithMany("NawigacjaD")
                    .HasForeignKey("ZaznaczonaOpcjaD")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Declares two required relationships with no OnDelete call; EF defaults required
            /// relationships to Cascade, so this behaves like the explicit form above.
            /// </summary>
            internal void acpf(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "NawigacjaF")
                    .WithMany("NawigacjaG")
                    .HasForeignKey("ZaznaczonaOpcjaC")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "NawigacjaH")
                    .WithMany("NawigacjaG")
                    .HasForeignKey("ZaznaczonaOpcjaD")
                    .IsRequired();
            }

            /// <summary>
            /// Has the same shape as the method above, with different navigation names on both
            /// sides of each relationship.
            /// </summary>
            internal void acpg(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "NawigacjaI")
                    .WithMany("NawigacjaJ")
                    .HasForeignKey("ZaznaczonaOpcjaC")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "NawigacjaK")
                    .WithMany("NawigacjaJ")
                    .HasForeignKey("ZaznaczonaOpcjaD")
                    .IsRequired();
            }

            /// <summary>
            /// Links the dependent to two principals through the two named foreign key properties;
            /// both are required, so neither key may be null.
            /// </summary>
            internal void acph(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "NawigacjaL")
                    .WithMany("NawigacjaM")
                    .HasForeignKey("ExternalColumnId")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "NawigacjaN")
                    .WithMany("NawigacjaM")
                    .HasForeignKey("ExternalRecordId")
                    .IsRequired();
            }

            /// <summary>
            /// Declares two required cascading relationships that share one collection name on
            /// different principal types, so deleting either principal removes its dependents.
            /// </summary>
            internal void acpi(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", "NawigacjaO")
                    .WithMany("NawigacjaP")
                    .HasForeignKey("ZaznaczonaOpcjaO")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", "NawigacjaQ")
                    .WithMany("NawigacjaP")
                    .HasForeignKey("ZaznaczonaOpcjaJJh1m5Elz0saCKA7n8")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Declares a single required relationship; deleting the principal row cascades to
            /// every dependent row that references it.
            /// </summary>
            internal void acpj(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", "NawigacjaR")
                    .WithMany("NawigacjaS")
                    .HasForeignKey("ZaznaczonaOpcjaL")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
        }
    }
}
