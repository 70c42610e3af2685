/*
 * Describes, through EF Core's model builder, the database model as it stands once this migration
 * has been applied, for the context type named in the attributes. It configures two entities by
 * string name rather than by CLR class: an SMS record table keyed by GUID with an indexed
 * recipients column, and an SMS type lookup table with a smallint identity key and 47 seeded rows.
 * The migrations runtime treats this model as the state the database is in after this step. Every
 * column type, column name and seed value here must therefore match what the migration's schema
 * operations actually produce. Building this model runs no SQL by itself.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230810120833_UpdateIxnoriaSmartSMSStructure_7")]
    public partial class UpdateIxnoriaSmartSMSStructure_7 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Each PlainSMS row is one message record. The entity is named by a string, so this
            // model depends on no CLR class, and later edits to the entity classes cannot change
            // what this migration records. Property names below must match the CLR property names
            // the context maps, or EF will see a different model.
            modelBuilder.Entity("PlainSMS", b =>
                {
                    // The Guid key is generated on add with no database default in this model.
                    // When an insert leaves Id at Guid.Empty, EF Core creates the value on the
                    // client before sending the INSERT. The SQL Server provider uses sequential
                    // GUIDs for this, which keeps new keys roughly increasing in the index.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");
                    // The property and column names differ only in the case of the last letters.
                    // LINQ queries use CreationDateTimeUtc, while hand-written SQL must use
                    // CreationDateTimeUTC, which matters under a case-sensitive collation.
                    // datetime2 stores neither a time zone nor a DateTimeKind, so values read back
                    // come as Unspecified. The UTC meaning is kept only by the code that writes
                    // the value.
                    b.Property<DateTime>("CreationDateTimeUtc")
                        .HasColumnType("datetime2")
                        .HasColumnName("CreationDateTimeUTC");
                    // There is no column-name override here, so the column keeps the property's
                    // own casing, ModificationDateTimeUtc, unlike the creation column above. The
                    // property is a non-nullable DateTime, so a value is always stored. A field
                    // never set would be written as DateTime.MinValue, which datetime2 accepts
                    // because its range starts at year 1.
                    b.Property<DateTime>("ModificationDateTimeUtc")
                        .HasColumnType("datetime2");
                    // The short maps to smallint, range -32768 to 32767, the same type as
                    // SMSType.Id, so every seeded type Id fits. No relationship between PlainSMS
                    // and SMSType is declared in this model, so the database itself does not check
                    // this value against SMSType rows.
                    b.Property<short>("Type")
                        .HasColumnType("smallint");
                    // This is a non-nullable Guid, so every message row carries one. The index on
                    // it below is not unique, so any number of PlainSMS rows may share the same
                    // Recipients value.
                    b.Property<Guid>("Recipients")
                        .HasColumnType("uniqueidentifier");
                    // There is no IsRequired here, so the column allows NULL, unlike SMSType's
                    // Description, which is required. nvarchar(max) sets no length limit, and SQL
                    // Server does not allow a max-length column as an index key column.
                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");
                    // Like Description, this column is nullable and unbounded. A row may be stored
                    // with no message text at all.
                    b.Property<string>("Message")
                        .HasColumnType("nvarchar(max)");
                    // Id alone forms the primary key, which EF names PK_PlainSMS by convention. On
                    // SQL Server the primary key is clustered unless configured otherwise, so rows
                    // are ordered by the GUID value.
                    b.HasKey(new[] { "Id" });
                    // A non-unique index on Recipients, conventionally named
                    // IX_PlainSMS_Recipients, lets queries that filter by Recipients seek instead
                    // of scanning the table. Duplicates are allowed because IsUnique is not set.
                    b.HasIndex(new[] { "Recipients" });
                    // The table lives in the "ixnoria" schema, not dbo. Hand-written SQL must
                    // qualify the name as ixnoria.PlainSMS.
                    b.ToTable("PlainSMS", "ixnoria");
                });

            // SMSType is a lookup table: each row pairs a smallint Id with a required Description,
            // a required EnglishDescription and an AllowMessagesInRow flag. It has a creation
            // timestamp but no modification timestamp. Its rows come from the seed data below
            // rather than from application inserts.
            modelBuilder.Entity("SMSType", b =>
                {
                    // The SqlServer:ValueGenerationStrategy annotation makes Id an IDENTITY
                    // column, so SQL Server assigns it on ordinary inserts. The seeded rows carry
                    // explicit Ids, so EF Core wraps their inserts in SET IDENTITY_INSERT ON and
                    // OFF. After rows 1 to 47 are inserted, SQL Server moves the identity's
                    // current value to 47. With no seed or increment configured here, the defaults
                    // of 1 apply, so the next row inserted without an Id gets 48.
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("SqlServer:ValueGenerationStrategy",
                            SqlServerValueGenerationStrategy.IdentityColumn);
                    // This uses the same UTC column-name override as PlainSMS, so raw SQL against
                    // both tables uses CreationDateTimeUTC. The seed rows set it with
                    // DateTimeKind.Utc, but that Kind is not kept in the column.
                    b.Property<DateTime>("CreationDateTimeUtc")
                        .HasColumnType("datetime2")
                        .HasColumnName("CreationDateTimeUTC");
                    // IsRequired makes the column NOT NULL. EF Core rejects a seed row that leaves
                    // a required property at its default, so every HasData entry must supply this
                    // text.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");
                    // This is required in the same way as Description, so each type always has
                    // both texts. Seed rows that change either one produce an UpdateData for that
                    // row in the next migration.
                    b.Property<string>("EnglishDescription")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");
                    // The bool maps to a non-nullable bit with no default value configured, so
                    // each insert must supply it. The seed rows set it to true for some Ids and
                    // false for others.
                    b.Property<bool>("AllowMessagesInRow")
                        .HasColumnType("bit");
                    // Id alone is the primary key, and EF names it PK_SMSType by convention.
                    // Because PlainSMS.Type is also smallint, any key value stored here can be
                    // held there.
                    b.HasKey(new[] { "Id" });
                    // This table also lives in the "ixnoria" schema.
                    b.ToTable("SMSType", "ixnoria");

                    // The seed data is matched by primary key when EF compares this model with a
                    // later one. A row whose values change becomes an UpdateData, a row that
                    // disappears becomes a DeleteData, and a new Id becomes an InsertData. For
                    // that reason Ids must stay stable and every value must be a constant. Each
                    // row uses the same fixed creation timestamp, whereas a value such as
                    // DateTime.UtcNow would differ on every model build and show up as a change
                    // each time. The list holds Ids 1 through 47 with no gaps, as anonymous
                    // objects whose property names must match the entity's property names exactly.
                    b.HasData(new object[]
                    {
                        new
                        {
                            // The cast gives the anonymous property the CLR type short, so it
                            // matches the smallint Id property instead of being an int literal.
                            // Every row repeats the same cast. Each row also supplies exactly the
                            // four non-key properties SMSType declares.
                            Id = (short)1,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Potwierdzenie rejestracji pętli",
                            EnglishDescription = "Confirmation of registration in the Loop",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)2,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Potwierdzenie wyrejestrowania pętli",
                            EnglishDescription = "Confirmation of deregistration in the Loop",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)3,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Pojazd dodany",
                            EnglishDescription = "Vehicle added",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)4,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Pojazd usunięty",
                            EnglishDescription = "Vehicle removed",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)5,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Operator dodany",
                            EnglishDescription = "Operator has been added",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)6,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Operator usunięty",
                            EnglishDescription = "Operator has been removed",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)7,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Zasób udostępniony",
                            EnglishDescription = "Resource is shared",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)8,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Zaległości w opłatach",
                            EnglishDescription = "Fees are in arrears",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)9,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wygaśnięcie umowy",
                            EnglishDescription = "Expiry of the agreement",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)10,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wczesna komunikacja",
                            EnglishDescription = "Early communication",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)11,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Kontynuacja współpracy",
                            EnglishDescription = "Continuation of cooperation",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)12,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Lokalizuj mojego Kota",
                            EnglishDescription = "Saved my Cat",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)13,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Informacja o danej sprawie",
                            EnglishDescription = "Information about the matter at hand",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)14,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Rejestracja nowego pojazdu",
                            EnglishDescription = "Registration of new vehicle",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)15,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wyrejestrowanie pojazdu",
                            EnglishDescription = "Vehicle deregistration",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)16,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Nowy pracownik dodany",
                            EnglishDescription = "New employee added",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)17,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Nowy pracownik usunięty",
                            EnglishDescription = "New employee removed",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)18,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Rejestracja nowej pętli",
                            EnglishDescription = "Registration of new loop",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)19,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wyrejestrowanie pętli",
                            EnglishDescription = "Deregistering a Loop",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)20,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Akceptacja przez Operatora",
                            EnglishDescription = "Operator acceptance",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)21,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Zakończenie współpracy",
                            EnglishDescription = "End of cooperation",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)22,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Brak kontynuacji współpracy",
                            EnglishDescription = "No continuation of cooperation",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)23,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Płatność została przyjęta",
                            EnglishDescription = "Payment was accepted",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)24,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Sprawa została permanentnie Zamknięta przez Operatora",
                            EnglishDescription = "The case has been permanently closed by the Operator",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)25,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = " Pętla została permanentnie Zamknięta przez Operatora",
                            EnglishDescription = "The Loop was permanently closed by the Operator",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)26,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Otwarcie nowej sprawy",
                            EnglishDescription = "Opening a new case",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)27,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Zerwanie z pętlą",
                            EnglishDescription = "Breaking up with the Loop",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)28,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Ponowna rejestracja urządzenia",
                            EnglishDescription = "Device reregistration",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)29,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Ponowna rejestracja pętli",
                            EnglishDescription = "Reregistration Loop",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)30,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Drobiazg do szpitala",
                            EnglishDescription = "A bit of hospital",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)31,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Brak pętli",
                            EnglishDescription = "No loop",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)32,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Wydałem zarządzenie wymeldowania się z pętli",
                            EnglishDescription = "I issued an order to check out of the loop",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)33,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Urządzenie skonfigurowane",
                            EnglishDescription = "Device configured",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)34,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Pętla aktywowana",
                            EnglishDescription = "Loop activated",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)35,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Rejestracja pętli, wymagane kolejne kroki",
                            EnglishDescription = "Loop registration, next steps required",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)36,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Pętla aktywowana, urządzenie ustawione w tryb Aktywny",
                            EnglishDescription = "Loop activated, device set to Active mode",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)37,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "To co, chciałem być na szpitalu trwale?",
                            EnglishDescription = "What, I wanted to be in the hospital for good?",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)38,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Posiadamy dostęp do pętli",
                            EnglishDescription = "We have access to the loop",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)39,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Saved my Cat - user has been recognised, continue",
                            EnglishDescription = "Saved my Cat - user has been recognised, continue",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)40,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Akceptacja przez Operatora, urządzenia ustawione w tryb Aktywny",
                            EnglishDescription = "Acceptance by the Operator, devices set to Active mode",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)41,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Saved my Cat - user has been recognised, continue",
                            EnglishDescription = "Saved my Cat - user has been recognised, continue",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)42,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Improper setting hours, days and card number in a device, continue",
                            EnglishDescription = "Improper setting hours, days and card number in a device, continue",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)43,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Potwierdzenie permanentnego wyrejestrowania pętli",
                            EnglishDescription = "Confirmation of permanent deregistration of the Loop",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)44,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Oczekuj na połączenie telekomunikacyjne! Poda hasło \"Sprowadzenie uszkodzonego urządzenia\", a Operator prześle na adres EMail urządzenie parujące",
                            EnglishDescription = "Wait for a telecommunication connection! It will give the password \"Return of a damaged device\", and the Operator will send a pairing device to the EMail address",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)45,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Natychmiast zadzwoń na numer 112",
                            EnglishDescription = "Call 112 immediately",
                            AllowMessagesInRow = true
                        },
                        new
                        {
                            Id = (short)46,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Tylko raz można wybrać opcję wydłużenia okresu darmowej subskrypcji, idź do swojej karty na https://www.portal.example/uzytkownicy i wybierz opcję \"Wyrejestruj moją Pętlę\"",
                            EnglishDescription = "You can only extend your free subscription period once, go to your card at https://www.portal.example/eng/users and choose \"Deregister my Loop\"",
                            AllowMessagesInRow = false
                        },
                        new
                        {
                            Id = (short)47,
                            CreationDateTimeUtc = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Description = "Tylko raz można do urządzenia dołączyć abonament rentowy. Dodaj subskrypcję klikając na ikonę obok numeru seryjnego po tym jak będziesz zalogowany jako użytkownik",
                            EnglishDescription = "Only once can you join a revenue subscription to the device. Add a subscription by clicking on the icon next to the serial number after you are logged in as a user",
                            AllowMessagesInRow = true
                        }
                    });
                });
        }
    }
}
