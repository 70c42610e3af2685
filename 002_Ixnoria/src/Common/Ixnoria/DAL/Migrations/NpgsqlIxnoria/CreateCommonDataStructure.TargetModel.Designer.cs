using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20231222115510_CreateCommonDataStructure")]
    partial class CreateCommonDataStructure
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 63)
                .HasAnnotation("ProductVersion", "6.0.14");

            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.UserState", b =>
                {
                    b.Property<short>("IdUserState")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<DateTime>("ChangeDate")
                        .HasColumnType("timestamp with time zone")
                        .HasColumnName("change_date");

                    b.Property<string>("Declaration")
                        .IsRequired()
                        .HasColumnType("varchar");

                    b.Property<string>("DefaultName")
                        .IsRequired()
                        .HasColumnType("varchar");

                    b.Property<bool>("IsActive")
                        .HasColumnType("boolean");

                    b.HasKey("IdUserState");

                    b.ToTable("user_state", (string)null);

                    b.HasData(
                        new
                        {
                            IdUserState = (short)1,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "Active",
                            DefaultName = "Aktywny",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)2,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "PendingForPassword",
                            DefaultName = "Oczekuje na hasło",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)3,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "PendingForManager",
                            DefaultName = "Oczekuje na menedżera",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)4,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "PendingForQuaverixAdmin",
                            DefaultName = "Oczekuje na admina",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)5,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "ManagerRejected",
                            DefaultName = "Menedżer odrzucił",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)6,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "QuaverixAdminRejected",
                            DefaultName = "Admin odrzucił",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)7,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "UserRemoved",
                            DefaultName = "Użytkownik usunięty",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)8,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "ManagerRemoved",
                            DefaultName = "Menedżer usunięty",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)9,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "AccountExpired",
                            DefaultName = "Wygasło konto",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)10,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "RemovedByQuaverixAdmin",
                            DefaultName = "Usunięty przez admina",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)11,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "RemovedByUser",
                            DefaultName = "Usunięty przez użytkownika",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)12,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "LongTimeNoSee",
                            DefaultName = "Dawno niewidziany",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)13,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "PasswordKnown",
                            DefaultName = "Zna hasło",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)14,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "AccountExpired",
                            DefaultName = "Konto wygasło",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)15,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "PasswordExpired",
                            DefaultName = "Hasło wygasło",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)16,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "NotChange",
                            DefaultName = "Brak zmian",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)17,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "CreateError",
                            DefaultName = "Błąd tworzenia",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)18,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "UpdateError",
                            DefaultName = "Błąd edycji",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)19,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "DeleteError",
                            DefaultName = "Błąd usuwania",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)20,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "AnotherError",
                            DefaultName = "Inny błąd",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)21,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "CreateError",
                            DefaultName = "Błąd tworzenia",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)22,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "UpdateError",
                            DefaultName = "Błąd aktualizacji",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)23,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "DeleteError",
                            DefaultName = "Błąd usuwania",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)24,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "AnotherError",
                            DefaultName = "Inny błąd",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)25,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "Sended",
                            DefaultName = "Wysłano",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)26,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "Accepted",
                            DefaultName = "Zaakceptowano",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)27,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "OpenUrl",
                            DefaultName = "Otwarto adres www",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)28,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "WrongPasswordOpposite",
                            DefaultName = "Nie zna hasła",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)29,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "DisplayPassword",
                            DefaultName = "Wyświetlono hasło",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)30,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "PasswordDisplayedAfterOpeningWww",
                            DefaultName = "Wyświetlono hasło po otworzeniu www",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)31,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "RemovedP",
                            DefaultName = "Usunięto",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)32,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "ReadyForRemove",
                            DefaultName = "Do usunięcia",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)33,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "Deleting",
                            DefaultName = "Usuwanie",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)34,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "BlockedWithError",
                            DefaultName = "Zablokowane z błędem",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)35,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "AccessDenied",
                            DefaultName = "Brak dostępu",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)36,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "AccessAdded",
                            DefaultName = "Dostęp dodany",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)37,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "Waiting",
                            DefaultName = "Oczekiwanie",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)38,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "New",
                            DefaultName = "Nowy",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)39,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "Executed",
                            DefaultName = "Wykonano",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)40,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "Inactivated",
                            DefaultName = "Wykonano",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)41,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "Removed",
                            DefaultName = "Usunięty",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)42,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "Removed",
                            DefaultName = "Usunięta",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)43,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "NotChanged",
                            DefaultName = "Nie zsynchronizowano",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)44,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "AdministratorRejected",
                            DefaultName = "Administrator odrzucił",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)45,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "OpenError",
                            DefaultName = "Brak dostępu",
                            IsActive = true
                        },
                        new
                        {
                            IdUserState = (short)46,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "UnknownWrongPassword",
                            DefaultName = "Nie zna hasła",
                            IsActive = false
                        },
                        new
                        {
                            IdUserState = (short)47,
                            ChangeDate = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc),
                            Declaration = "Opened",
                            DefaultName = "Otwarto",
                            IsActive = true
                        });
                });

            modelBuilder.Entity("Ixnoria.Common.Ixnoria.DAL.Entities.UserType", b =>
                {
                    b.Property<int>("IdUserType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer")
                        .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

                    b.Property<string>("Declaration")
                        .IsRequired()
                        .HasColumnType("varchar")
                        .HasColumnName("declaration");

                    b.Property<string>("DefaultName")
                        .IsRequired()
                        .HasColumnType("varchar")
                        .HasColumnName("default_name");

                    b.Property<DateTime>("LastUpdate")
                        .HasColumnType("timestamp with time zone");

                    b.Property<bool>("Removed")
                        .HasColumnType("boolean");

                    b.HasKey("IdUserType");

                    b.ToTable("user_type", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
