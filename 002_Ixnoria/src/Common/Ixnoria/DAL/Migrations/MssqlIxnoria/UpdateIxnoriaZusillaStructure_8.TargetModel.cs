/*
 * Describes to EF Core the database shape that the UpdateIxnoriaZusillaStructure_8 migration
 * targets for MssqlIxnoriaContext, covering two role tables in the ccsoft schema. BuildTargetModel
 * registers each entity by string name, maps its properties to SQL Server column types, and sets
 * the key and table for each. It also declares a fixed list of seed rows for the sections table.
 * The IDE1006 naming-rule warning is turned off from here until the restore directive at the end
 * of the method, so names such as the underscored class name are not flagged.
 */
#pragma warning disable IDE1006
// ReSharper disable All

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using global::Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

[DbContext(typeof(MssqlIxnoriaContext))]
[Migration("20230810211955_UpdateIxnoriaZusillaStructure_8")]
public partial class UpdateIxnoriaZusillaStructure_8 : Migration
{
    /// <summary>
    /// EF Core calls this with a builder when it needs the model this migration targets. Both
    /// entity blocks run in order on that same builder, and nothing here touches the database
    /// itself.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // The entity is named by a string, not a CLR type, so this model does not depend on any
        // entity class. For the same reason, every property must be declared explicitly with its
        // type argument.
        modelBuilder.Entity(
            "RolesOfCallCenterSoftSections",
            b =>
            {
                // RoleId is a smallint identity key, so SQL Server assigns it on insert and it
                // cannot exceed 32767. The seed rows below still supply explicit ids, which EF
                // Core inserts by enabling IDENTITY_INSERT around the seed statements.
                b.Property<short>("RoleId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("smallint")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                // The property DateChanged is stored in a column called EditedAt. Raw SQL must use
                // EditedAt, while LINQ and HasData use DateChanged. The datetime2 column keeps the
                // value but not its DateTimeKind.
                b.Property<DateTime>("DateChanged")
                    .HasColumnType("datetime2")
                    .HasColumnName("EditedAt");

                // IsRequired makes the column NOT NULL, and nvarchar(50) caps it at 50 characters.
                // The longest seeded system name, UsersCallCenterSoftMain, has 23 characters, so
                // the seed fits.
                b.Property<string>("RoleNameSystem")
                    .IsRequired()
                    .HasColumnType("nvarchar(50)");

                // This column has the same NOT NULL, 50-character limit as the system name. The
                // seeded UI labels can differ from the system name; for example, RoleId 17 pairs
                // PassengersDatabase with PaDase.
                b.Property<string>("RoleNameUi")
                    .IsRequired()
                    .HasColumnType("nvarchar(50)");

                // The non-nullable bool becomes a NOT NULL bit column. Every seed row sets it
                // explicitly, and 23 of the 47 rows set it to true.
                b.Property<bool>("SuperAdmin")
                    .HasColumnType("bit");

                // RoleId alone is the primary key, so each seeded RoleId must be unique. HasData
                // identifies each seed row by this key.
                b.HasKey("RoleId");

                // The table lives in the ccsoft schema, not the default one, so raw SQL must
                // qualify it as ccsoft.RolesOfCallCenterSoftSections.
                b.ToTable("RolesOfCallCenterSoftSections", "ccsoft");

                // The seed rows are anonymous objects whose property names must match the declared
                // properties, so they use DateChanged rather than the column name EditedAt. Each
                // row supplies the key and every other column, and all 47 rows share one
                // DateChanged value. The ids run from 1 to 47 with no gaps, so the next free id is
                // 48.
                b.HasData(
                    new { RoleId = (short)1, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Admin", RoleNameUi = "Admin", SuperAdmin = true },
                    new { RoleId = (short)2, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Booking", RoleNameUi = "Book", SuperAdmin = false },
                    new { RoleId = (short)3, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Buses", RoleNameUi = "Buses", SuperAdmin = false },
                    new { RoleId = (short)4, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Call", RoleNameUi = "Call", SuperAdmin = false },
                    new { RoleId = (short)5, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "CreditCommission", RoleNameUi = "Credit", SuperAdmin = false },
                    new { RoleId = (short)6, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Debts", RoleNameUi = "Debts", SuperAdmin = false },
                    new { RoleId = (short)7, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Distances", RoleNameUi = "Distances", SuperAdmin = false },
                    new { RoleId = (short)8, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Email", RoleNameUi = "Mail", SuperAdmin = false },
                    new { RoleId = (short)9, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "EmailDispatch", RoleNameUi = "Mail Send", SuperAdmin = false },
                    new { RoleId = (short)10, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Employees", RoleNameUi = "Employees", SuperAdmin = false },
                    new { RoleId = (short)11, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Messages", RoleNameUi = "Msges", SuperAdmin = false },
                    new { RoleId = (short)12, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "OnlyHostProvider", RoleNameUi = "OHost", SuperAdmin = true },
                    new { RoleId = (short)13, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "OperationalArea", RoleNameUi = "OpArea", SuperAdmin = true },
                    new { RoleId = (short)14, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "OperationalAreaReports", RoleNameUi = "OpArRep", SuperAdmin = true },
                    new { RoleId = (short)15, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Orders", RoleNameUi = "Orders", SuperAdmin = true },
                    new { RoleId = (short)16, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Parcels", RoleNameUi = "Parcels", SuperAdmin = false },
                    new { RoleId = (short)17, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "PassengersDatabase", RoleNameUi = "PaDase", SuperAdmin = false },
                    new { RoleId = (short)18, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "PassengersDatabaseView", RoleNameUi = "PaDView", SuperAdmin = false },
                    new { RoleId = (short)19, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Payments", RoleNameUi = "Payments", SuperAdmin = true },
                    new { RoleId = (short)20, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Premises", RoleNameUi = "Premises", SuperAdmin = true },
                    new { RoleId = (short)21, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Queries", RoleNameUi = "Queries", SuperAdmin = false },
                    new { RoleId = (short)22, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Radio", RoleNameUi = "Radio", SuperAdmin = false },
                    new { RoleId = (short)23, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Recounting", RoleNameUi = "Recounting", SuperAdmin = true },
                    new { RoleId = (short)24, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Reports", RoleNameUi = "Reports", SuperAdmin = false },
                    new { RoleId = (short)25, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Returns", RoleNameUi = "Returns", SuperAdmin = false },
                    new { RoleId = (short)26, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "SettingsGeneral", RoleNameUi = "SetsGen", SuperAdmin = true },
                    new { RoleId = (short)27, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "SettingsPersonal", RoleNameUi = "SetsPer", SuperAdmin = true },
                    new { RoleId = (short)28, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Ships", RoleNameUi = "Ships", SuperAdmin = true },
                    new { RoleId = (short)29, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Sms", RoleNameUi = "SMS", SuperAdmin = true },
                    new { RoleId = (short)30, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "SmsDispatch", RoleNameUi = "SMS Send", SuperAdmin = true },
                    new { RoleId = (short)31, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Statistics", RoleNameUi = "Stats", SuperAdmin = true },
                    new { RoleId = (short)32, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Stations", RoleNameUi = "Stations", SuperAdmin = false },
                    new { RoleId = (short)33, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Tendering", RoleNameUi = "Tender", SuperAdmin = false },
                    new { RoleId = (short)34, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Tickets", RoleNameUi = "Tickets", SuperAdmin = true },
                    new { RoleId = (short)35, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Transfers", RoleNameUi = "Transfers", SuperAdmin = true },
                    new { RoleId = (short)36, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Trips", RoleNameUi = "Trips", SuperAdmin = true },
                    new { RoleId = (short)37, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "TripsHistory", RoleNameUi = "TripsH", SuperAdmin = false },
                    new { RoleId = (short)38, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "TripsListSets", RoleNameUi = "TriLSets", SuperAdmin = false },
                    new { RoleId = (short)39, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "UsersCallCenterSoft", RoleNameUi = "CCSUser", SuperAdmin = true },
                    new { RoleId = (short)40, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "BookingOnline", RoleNameUi = "BookOnl", SuperAdmin = true },
                    new { RoleId = (short)41, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "UsersCallCenterSoftMain", RoleNameUi = "CCSUserM", SuperAdmin = true },
                    new { RoleId = (short)42, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Promotions", RoleNameUi = "Promos", SuperAdmin = false },
                    new { RoleId = (short)43, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Gears", RoleNameUi = "Gears", SuperAdmin = true },
                    new { RoleId = (short)44, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "HelpfulFunctions", RoleNameUi = "HelpF", SuperAdmin = false },
                    new { RoleId = (short)45, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Remote", RoleNameUi = "Remote", SuperAdmin = true },
                    new { RoleId = (short)46, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Bikes", RoleNameUi = "Bikes", SuperAdmin = false },
                    new { RoleId = (short)47, DateChanged = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), RoleNameSystem = "Sql", RoleNameUi = "SQL", SuperAdmin = true });
            });


        // The users role table is mapped the same way but has no HasData call, so this model puts
        // no rows into it. No foreign key links it to the sections table.
        modelBuilder.Entity(
            "RolesOfCallCenterSoftUsers",
            b =>
            {
                // Unlike the sections key, this identity key is an int, so its range reaches
                // 2,147,483,647. SQL Server assigns the value on insert.
                b.Property<int>("RoleUserId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int")
                    .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                // The property Description maps to the column RoleDescription, which is NOT NULL
                // with at most 250 characters. An empty string passes this mapping, but null does
                // not.
                b.Property<string>("Description")
                    .IsRequired()
                    .HasColumnType("nvarchar(250)")
                    .HasColumnName("RoleDescription");

                // The property DisplayNameUi maps to the column DisplayUiName, with the words in a
                // different order, so the C# and SQL names are easy to mix up. The column is NOT
                // NULL with a 50-character limit.
                b.Property<string>("DisplayNameUi")
                    .IsRequired()
                    .HasColumnType("nvarchar(50)")
                    .HasColumnName("DisplayUiName");

                // Here the property and the column share the name EditedAt. In the sections table,
                // EditedAt is instead the column behind DateChanged.
                b.Property<DateTime>("EditedAt")
                    .HasColumnType("datetime2");

                // This flag is stored as a NOT NULL bit. The sections table has a bit flag named
                // SuperAdmin instead, so code that touches both tables must use each table's own
                // property name.
                b.Property<bool>("IsSuperAdmin")
                    .HasColumnType("bit");

                // RoleUserId is the only key column, and no index or unique constraint is
                // declared. Duplicate display names are therefore not rejected by this model.
                b.HasKey("RoleUserId");

                // This table is also placed in ccsoft. The restore directive just after this block
                // ends the IDE1006 suppression that began at the top of the file.
                b.ToTable("RolesOfCallCenterSoftUsers", "ccsoft");
            });
        #pragma warning restore IDE1006
    }
}
