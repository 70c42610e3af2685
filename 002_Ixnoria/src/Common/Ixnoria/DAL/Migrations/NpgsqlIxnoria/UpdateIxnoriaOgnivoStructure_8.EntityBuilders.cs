/*
 * Describes, for an Entity Framework Core migration on PostgreSQL through Npgsql, the shape of two
 * tables and the fixed rows one of them must contain. BuildType and BuildOgnivoPage each receive
 * an EntityTypeBuilder and configure it completely on their own: column types and names, a
 * database-generated key, the schema-qualified table, and for the type table a list of seed rows.
 * The two methods share no state and declare no relationship, so they may run in either order on
 * separate builders. Inside each method, properties are declared before the key and seed data that
 * refer to them by name.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaOgnivoStructure_8 : Migration
    {
        /// <summary>
        /// Holds no fields, so each call writes only to the builder it is given and repeated calls
        /// configure the same model again. Being private and nested, it is reachable only from the
        /// surrounding migration class.
        /// </summary>
        [Serializable]
        private sealed class EntityBuilders
        {
            /// <summary>
            /// Maps the type table. CreateDate is stored in a column named "Create_date", while
            /// every other property keeps its property name as the column name. Npgsql quotes
            /// identifiers, so the exact spelling and case matter in any hand-written SQL. The
            /// method ends by seeding the lookup rows, so the table is populated by the migration
            /// itself.
            /// </summary>
            internal void BuildType(EntityTypeBuilder b)
            {
                // The column is a smallint identity generated by default. PostgreSQL fills it when
                // an insert omits it, yet still accepts explicit values, which is what lets the
                // seed rows below insert the fixed ids 1 to 47. A smallint holds at most 32767,
                // which bounds how many rows this table can ever number.
                b.Property<short>("Id")
                 .ValueGeneratedOnAdd()
                 .HasColumnType("smallint")
                 .HasAnnotation("Npgsql:ValueGenerationStrategy",
                                NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                // A timestamp with time zone column. Every seed row builds its value with
                // DateTimeKind.Utc, so the stored instant does not depend on the local time zone
                // of the machine that runs the migration. The property is a non-nullable DateTime,
                // so every row must carry a value.
                b.Property<DateTime>("CreateDate")
                 .HasColumnName("Create_date")
                 .HasColumnType("timestamp with time zone");

                // IsRequired makes the column NOT NULL. "character varying" with no length is
                // unbounded in PostgreSQL, so no seed string here is truncated however long it is.
                // For example, row 25 has the longest Name of the list and still fits.
                b.Property<string>("Name")
                 .IsRequired()
                 .HasColumnType("character varying");

                // Also NOT NULL and unbounded. Each seed row supplies a non-null Value, and
                // several rows reuse the same text as their Name. Nothing here declares the column
                // unique, so repeated values are accepted: row 13 and row 28 both store
                // "Adoption".
                b.Property<string>("Value")
                 .IsRequired()
                 .HasColumnType("character varying");

                // A non-nullable boolean, so every row must state it explicitly. In the seed data
                // it is true for rows such as 1, 12 to 15 and 19, and false for the rest.
                b.Property<bool>("Archive")
                 .HasColumnType("boolean");

                // Makes Id the primary key. HasData relies on this key to tell the seed rows
                // apart, so each seeded object needs a distinct, non-default Id. Two rows with the
                // same Id would be rejected when the model is built.
                b.HasKey("Id");

                // The table name "Type" is quoted in the same way as the schema name, so it too
                // must be written with this exact case in SQL.
                unchecked {
                    // The schema name is passed quoted to PostgreSQL, so its case is significant.
                    // "Ixnoria" and "ixnoria" name two different schemas.
                    b.ToTable("Type", "Ixnoria");
                }

                {
                    // Seeds 47 rows with ids 1 to 47. Anonymous objects are matched to the
                    // properties declared above by name, so each object carries all five members
                    // with the same names. Each Id is cast to short so that its type equals the
                    // Property<short> declaration. Every row uses the same UTC CreateDate. EF Core
                    // compares seed rows by key against the model snapshot, so changing, adding or
                    // removing a row here makes a later migration emit the matching update, insert
                    // or delete. Row 20 differs from the others only in layout, not in shape.
                    b.HasData(new
                              { Id = (short) 1
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Ogólne"
                              , Value = "General"
                              , Archive = true
                              }, new
                              { Id = (short) 2
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Ptaki"
                              , Value = "Birds"
                              , Archive = false
                              }, new
                              { Id = (short) 3
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Psy"
                              , Value = "Dogs"
                              , Archive = false
                              }, new
                              { Id = (short) 4
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Koty"
                              , Value = "Cats"
                              , Archive = false
                              }, new
                              { Id = (short) 5
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Króliczki"
                              , Value = "Rabbits"
                              , Archive = false
                              }, new
                              { Id = (short) 6
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Konie"
                              , Value = "Horse"
                              , Archive = false
                              }, new
                              { Id = (short) 7
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Inne"
                              , Value = "Other"
                              , Archive = false
                              }, new
                              { Id = (short) 8
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Premium"
                              , Value = "Premium"
                              , Archive = false
                              }, new
                              { Id = (short) 9
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Weekend"
                              , Value = "Weekend"
                              , Archive = false
                              }, new
                              { Id = (short) 10
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Black Friday"
                              , Value = "BlackFriday"
                              , Archive = false
                              }, new
                              { Id = (short) 11
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Pilne"
                              , Value = "Urgently"
                              , Archive = false
                              }, new
                              { Id = (short) 12
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Zniżka"
                              , Value = "Discount"
                              , Archive = true
                              }, new
                              { Id = (short) 13
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Adopcja"
                              , Value = "Adoption"
                              , Archive = true
                              }, new
                              { Id = (short) 14
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Za darmo"
                              , Value = "ForFree"
                              , Archive = true
                              }, new
                              { Id = (short) 15
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Gwarancja"
                              , Value = "Guarantees"
                              , Archive = true
                              }, new
                              { Id = (short) 16
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "GrowingPlant"
                              , Value = "Growing Plant"
                              , Archive = false
                              }, new
                              { Id = (short) 17
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Seeds"
                              , Value = "Seeds"
                              , Archive = false
                              }, new
                              { Id = (short) 18
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Delivery"
                              , Value = "Delivery"
                              , Archive = false
                              }, new
                              { Id = (short) 19
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Zwierzęta podwórka i gospodarcze"
                              , Value = "Animals of the yard and farm"
                              , Archive = true
                              }, new
                              { Id = (short) 20,
                                  CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                                  Name = "Ryby",
                                  Value = "Fish",
                                  Archive = true
                              }, new
                              { Id = (short) 21
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Deklaracja matki"
                              , Value = "Mother's Declaration"
                              , Archive = false
                              }, new
                              { Id = (short) 22
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Deklaracja ojca"
                              , Value = "Father's Declaration"
                              , Archive = false
                              }, new
                              { Id = (short) 23
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Checked"
                              , Value = "Checked"
                              , Archive = true
                              }, new
                              { Id = (short) 24
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "SpecifyDate"
                              , Value = "Specify Date"
                              , Archive = false
                              }, new
                              { Id = (short) 25
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Deklaracja właściciela przyszłego nabywcy"
                              , Value = "Declaration of the future buyer's owner"
                              , Archive = false
                              }, new
                              { Id = (short) 26
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "ClippedPlumage"
                              , Value = "Clipped plumage"
                              , Archive = true
                              }, new
                              { Id = (short) 27
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Microchip"
                              , Value = "Microchip"
                              , Archive = true
                              }, new
                              { Id = (short) 28
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Adoption"
                              , Value = "Adoption"
                              , Archive = true
                              }, new
                              { Id = (short) 29
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Complete"
                              , Value = "Complete"
                              , Archive = true
                              }, new
                              { Id = (short) 30
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Disease"
                              , Value = "Disease"
                              , Archive = true
                              }, new
                              { Id = (short) 31
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Payment"
                              , Value = "Payment"
                              , Archive = true
                              }, new
                              { Id = (short) 32
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "PromotionStart"
                              , Value = "PromotionStart"
                              , Archive = false
                              }, new
                              { Id = (short) 33
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "MessageViaApp"
                              , Value = "Message via App"
                              , Archive = false
                              }, new
                              { Id = (short) 34
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "ForSale"
                              , Value = "For Sale"
                              , Archive = true
                              }, new
                              { Id = (short) 35
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Task"
                              , Value = "Task"
                              , Archive = true
                              }, new
                              { Id = (short) 36
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "DeclarationSent"
                              , Value = "Declaration Sent"
                              , Archive = true
                              }, new
                              { Id = (short) 37
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "Declaration"
                              , Value = "Declaration"
                              , Archive = false
                              }, new
                              { Id = (short) 38
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "CatPass"
                              , Value = "Cat Pass"
                              , Archive = false
                              }, new
                              { Id = (short) 39
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "MessageViaWWW"
                              , Value = "Message via WWW"
                              , Archive = true
                              }, new
                              { Id = (short) 40
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "SelectPlace"
                              , Value = "Select Place"
                              , Archive = true
                              }, new
                              { Id = (short) 41
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "ForSell"
                              , Value = "For Sell"
                              , Archive = true
                              }, new
                              { Id = (short) 42
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "CertificateOrder"
                              , Value = "Certificate Order"
                              , Archive = false
                              }, new
                              { Id = (short) 43
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "TransferMicrochip"
                              , Value = "Transfer Microchip"
                              , Archive = true
                              }, new
                              { Id = (short) 44
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "OrderNotCompleted"
                              , Value = "Order not completed"
                              , Archive = false
                              }, new
                              { Id = (short) 45
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "YourOrder"
                              , Value = "Your Order"
                              , Archive = true
                              }, new
                              { Id = (short) 46
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "AnimalRemoved"
                              , Value = "Animal Removed"
                              , Archive = false
                              }, new
                              { Id = (short) 47
                              , CreateDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc)
                              , Name = "AddOfferConfirmation"
                              , Value = "Adding offer confirmation"
                              , Archive = true
                              });
                }
            }

            /// <summary>
            /// Maps the page table. Unlike the type table, it has an integer key, lower-case "name"
            /// and "value" columns, and a CreateDate column that keeps its property name. No
            /// HasData call is made, so the migration leaves this table empty. No relationship to
            /// the type table is configured here.
            /// </summary>
            internal void BuildOgnivoPage(EntityTypeBuilder b)
            {
                // An integer identity generated by default, with a maximum value of 2,147,483,647.
                // Explicit ids can still be inserted, but because nothing is seeded, all ids come
                // from the database unless code supplies them.
                b.Property<int>("Id")
                 .ValueGeneratedOnAdd()
                 .HasColumnType("integer")
                 .HasAnnotation("Npgsql:ValueGenerationStrategy",
                                NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                // Sets the column name explicitly to lower-case "name", whereas the type table's
                // matching column is "Name". Because identifiers are quoted, raw SQL shared
                // between the two tables cannot use a single spelling. IsRequired makes the column
                // NOT NULL.
                b.Property<string>("Name").IsRequired().HasColumnType("character varying").HasColumnName("name");

                // Follows the same pattern as "name": a NOT NULL, unbounded varchar whose column
                // name is lower-case "value" rather than the property name.
                b.Property<string>("Value")
                 .IsRequired()
                 .HasColumnType("character varying")
                 .HasColumnName("value");

                // With no HasColumnName call, the column is named "CreateDate", in contrast to
                // "Create_date" in the type table. It holds a timestamp with time zone and is
                // non-nullable because the property is a plain DateTime.
                b.Property<DateTime>("CreateDate").HasColumnType("timestamp with time zone");

                // A non-nullable boolean column. Every insert must provide a value, and with no
                // default configured here it falls to whatever value the inserting code sets.
                b.Property<bool>("Archive").HasColumnType("boolean");

                // Declares Id as the primary key. Because the property is declared above as int,
                // the key uses that type instead of a shadow property created by name.
                b.HasKey("Id");

                // No schema is created here. The "ixnoria" schema is only named, and the table
                // lands in it instead of in "Ixnoria" with the type table, so cross-table SQL must
                // qualify each table with its own schema.
                unchecked {
                    // This table lives in the lower-case schema "ixnoria". The type table uses
                    // "Ixnoria", and PostgreSQL treats the quoted names as distinct schemas.
                    b.ToTable("OgnivoPage", "ixnoria");
                }
            }
        }
    }
}
