/*
 * Configures two lookup tables in the dbo schema for a SQL Server migration, one for permission
 * statuses with seeded rows and one for permission types with none. Each static helper receives an
 * untyped EntityTypeBuilder for one entity and declares its properties by name and CLR type. It
 * then sets that entity's key, table and schema. No CLR entity class is referenced, so the string
 * names here alone fix which properties and columns exist. The helpers share no state and touch
 * only the builder they are given, so they can run in either order.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231222115814_CreateCommonDataStructure")]
    public partial class CreateCommonDataStructure : Migration
    {
        /// <summary>
        /// Builds the Permission_Status entity. It has a smallint identity key, a modification
        /// timestamp stored in a column named Modified, a required three-character status number, a
        /// required status name of up to 50 characters and a cancellation flag, followed by 47
        /// fixed seed rows with Ids 1 to 47.
        /// </summary>
        private static void BuildPermissionStatus(EntityTypeBuilder b)
        {
            // The key is a 16-bit smallint, so it holds at most 32767. ValueGeneratedOnAdd with
            // the SqlServer:Identity annotation lets SQL Server assign values for rows inserted
            // without an Id. The seed rows below supply their own Ids, as HasData requires for
            // every key.
            b.Property<short>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("smallint")
                .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

            // The property keeps the model name LastModificationDate but maps to the column
            // Modified. Because DateTime is a non-nullable value type, the column is NOT NULL.
            // datetime2 stores no DateTimeKind, so the UTC kind set on the seed values is not kept
            // in the database.
            b.Property<DateTime>("LastModificationDate")
                .HasColumnName("Modified")
                .HasColumnType("datetime2");

            // Stored as text, not a number, so leading zeros survive: the seed value "005" stays
            // three characters, whereas an integer column would hold 5. IsRequired makes the
            // column NOT NULL, and nvarchar(3) leaves no room for a fourth character.
            b.Property<string>("StatusNumber")
                .IsRequired()
                .HasColumnType("nvarchar(3)");

            // Required name of up to 50 characters. nvarchar is used so Unicode text such as the
            // diacritics in the seed names (for example "Usunięcie") is stored as written.
            b.Property<string>("StatusName")
                .IsRequired()
                .HasColumnType("nvarchar(50)");

            // A non-nullable bool maps to a NOT NULL bit column, with true stored as 1 and false
            // as 0.
            b.Property<bool>("IsCanceled")
                .HasColumnType("bit");

            // Id is the only key. Nothing here makes StatusNumber or StatusName unique, and the
            // seed rows rely on that: StatusNumber "010" is used by Ids 5, 19, 27, 38 and 44, and
            // "005" by Ids 4, 20, 23, 31 and 37.
            b.HasKey("Id");
            // Maps the entity to the table Permission_Status in the dbo schema by explicit name
            // rather than by naming convention.
            b.ToTable("Permission_Status", "dbo");

            // Seed rows are anonymous objects matched to the properties above by member name, so
            // each member must spell a property exactly (LastModificationDate, not the column name
            // Modified). The (short) casts give each Id the same CLR type as the short key
            // property. EF identifies seed rows by Id: changing a value in a row becomes an update
            // in the next migration, and removing a row becomes a delete. Changing an Id is
            // treated as deleting one row and inserting another. Every row uses the same fixed UTC
            // timestamp. A value computed at run time, such as the current time, would differ on
            // each model build and appear as a data change every time.
            b.HasData(
                new
                {
                    Id = (short)1,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "195",
                    StatusName = "Opublikowany",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)2,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "155",
                    StatusName = "Anulowany",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)3,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "100",
                    StatusName = "Nieaktywny",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)4,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "005",
                    StatusName = "Utwórz",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)5,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "010",
                    StatusName = "Edytuj",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)6,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "015",
                    StatusName = "Usuń",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)7,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "020",
                    StatusName = "Przywróć",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)8,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "025",
                    StatusName = "Modyfikuj hierarchię",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)9,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "030",
                    StatusName = "Wykonaj",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)10,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "035",
                    StatusName = "Nadaj ograniczenie",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)11,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "040",
                    StatusName = "Zatwierdź",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)12,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "045",
                    StatusName = "Wyszukaj",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)13,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "050",
                    StatusName = "Rejestr",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)14,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "055",
                    StatusName = "Rejestr raportów",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)15,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "060",
                    StatusName = "Archiwum",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)16,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "065",
                    StatusName = "Konfiguracja",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)17,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "400",
                    StatusName = "Raporty",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)18,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "405",
                    StatusName = "Raportowanie rejestries",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)19,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "010",
                    StatusName = "Odwołanie",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)20,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "005",
                    StatusName = "Anulowanie",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)21,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "055",
                    StatusName = "Usunięcie",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)22,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "050",
                    StatusName = "Wstrzymanie",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)23,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "005",
                    StatusName = "Przyjęcie",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)24,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "025",
                    StatusName = "Aktywacja",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)25,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "015",
                    StatusName = "Dostarczenie",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)26,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "030",
                    StatusName = "Zakończenie",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)27,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "010",
                    StatusName = "Zablokowanie",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)28,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "020",
                    StatusName = "Rozpoczęcie",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)29,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "055",
                    StatusName = "Koniec",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)30,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "050",
                    StatusName = "Wznowienie",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)31,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "005",
                    StatusName = "Potwierdzenie otrzymania",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)32,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "065",
                    StatusName = "Dodanie załącznika",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)33,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "055",
                    StatusName = "Usunięcie załącznika",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)34,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "045",
                    StatusName = "Wyszukiwanie",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)35,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "040",
                    StatusName = "Zatwierdzenie",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)36,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "025",
                    StatusName = "Wypełnienie formularza",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)37,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "005",
                    StatusName = "Wydanie",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)38,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "010",
                    StatusName = "Opłacenie",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)39,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "055",
                    StatusName = "Utrata praw",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)40,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "050",
                    StatusName = "Odebranie praw",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)41,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "015",
                    StatusName = "Nadanie praw",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)42,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "020",
                    StatusName = "Worklist z wynikiem",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)43,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "055",
                    StatusName = "Dostarczenie wyniku",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)44,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "010",
                    StatusName = "Przygotowanie",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)45,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "401",
                    StatusName = "Analiza danych",
                    IsCanceled = true
                },
                new
                {
                    Id = (short)46,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "402",
                    StatusName = "Wysyłanie dokumentu xml",
                    IsCanceled = false
                },
                new
                {
                    Id = (short)47,
                    LastModificationDate = new DateTime(2022, 11, 16, 0, 0, 0, DateTimeKind.Utc),
                    StatusNumber = "403",
                    StatusName = "Archiwizowanie dokumentu xml",
                    IsCanceled = true
                }
            );
        }

        /// <summary>
        /// Builds the Permission_Type entity. It has an int identity key, a required name and
        /// description mapped to the columns Nstr128 and Nstr512, a modification timestamp and a
        /// visibility flag. Unlike BuildPermissionStatus, it declares no HasData rows, so this
        /// configuration creates the table empty.
        /// </summary>
        private static void BuildPermissionType(EntityTypeBuilder b)
        {
            // An int key rather than smallint, so it can reach 2147483647. SQL Server assigns
            // values on insert through the identity annotation.
            b.Property<int>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("int")
                .HasAnnotation("SqlServer:Identity", SqlServerValueGenerationStrategy.IdentityColumn);

            // TypeName is only the model name; the database column is Nstr128, so raw SQL, views
            // or reports must use the column name. IsRequired makes it NOT NULL, and text longer
            // than 128 characters does not fit the column.
            b.Property<string>("TypeName")
                .IsRequired()
                .HasColumnName("Nstr128")
                .HasColumnType("nvarchar(128)");

            // Follows the same pattern as TypeName: the model name TypeDescription maps to column
            // Nstr512, is NOT NULL, and is limited to 512 characters.
            b.Property<string>("TypeDescription")
                .IsRequired()
                .HasColumnName("Nstr512")
                .HasColumnType("nvarchar(512)");

            // Unlike Permission_Status, no HasColumnName is given, so this column keeps the
            // property name LastModificationDate. The same kind of value is therefore called
            // Modified in one table and LastModificationDate in the other. The column is NOT NULL
            // because DateTime is non-nullable.
            b.Property<DateTime>("LastModificationDate")
                .HasColumnType("datetime2");

            // A NOT NULL bit flag. Since this entity has no seed rows, every value in this column
            // comes from later inserts.
            b.Property<bool>("IsPublicVisibilityHidden")
                .HasColumnType("bit");

            // Id is the only key. TypeName has no unique constraint in this configuration, so two
            // rows may carry the same name and description.
            b.HasKey("Id");
            // Maps to the table Permission_Type in the dbo schema, the same schema used for
            // Permission_Status.
            b.ToTable("Permission_Type", "dbo");
        }
    }
}
