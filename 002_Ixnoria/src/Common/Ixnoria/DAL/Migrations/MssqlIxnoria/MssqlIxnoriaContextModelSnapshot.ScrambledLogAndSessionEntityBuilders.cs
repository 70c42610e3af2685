/*
 * Describes, for the model snapshot, the shape of four tables in the dbo schema: Logs,
 * ApplicationSettings, Sessions and Configuration. Each method receives an EntityTypeBuilder for
 * one entity and declares its columns by name with explicit store types. It then sets Id as the
 * primary key, adds an index on UserId and names the table. The property names come from nameof
 * over several entity classes, but only the resulting string matters, so a name taken from one
 * class can describe a column on another table. The methods share no state and do not depend on
 * one another.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria {
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::Microsoft.EntityFrameworkCore;
    using global::Microsoft.EntityFrameworkCore.Infrastructure;
    using global::Microsoft.EntityFrameworkCore.Metadata;
    using global::Microsoft.EntityFrameworkCore.Metadata.Builders;
    using global::Microsoft.EntityFrameworkCore.Migrations;
    using global::Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using global::Ixnoria.Common.Ixnoria.DAL.Contexts;
    using global::Ixnoria.Common.Ixnoria.DAL.Entities;

    internal partial class MssqlIxnoriaContextModelSnapshot : ModelSnapshot {

        private sealed partial class pg
        {
            /// <summary>
            /// Maps the Logs table: the BaseEntity audit columns, a UserId and a Session text
            /// column.
            /// </summary>
            internal void acww(EntityTypeBuilder b) {
                // Id is generated on add, so an inserted row gets its key from the store or a
                // value generator rather than from the caller.
                b.Property<Guid>(nameof(GuidEntityBase.Id)).HasColumnType("integer").ValueGeneratedOnAdd();
                // The property is named IxnoriaDateTimeCreated but the column is DateTimeCreated.
                // Dropping HasColumnName would make the next migration rename or recreate the
                // column.
                b.Property<DateTime>(nameof(BaseEntity.IxnoriaDateTimeCreated)).HasColumnName("DateTimeCreated").HasColumnType("timestamp without time zone");
                // DateTime? makes this column nullable, so a row that was never updated can hold
                // null here, unlike the required created timestamp.
                b.Property<DateTime?>(nameof(BaseEntity.IxnoriaDateTimeUpdated)).HasColumnType("timestamp without time zone");
                // int? gives a nullable integer column, so rows may be saved without this value.
                b.Property<int?>(nameof(BaseEntity.IxnoriaSaveSourceUserId)).HasColumnType("integer");
                b.Property<string>(nameof(BaseEntity.Device)).HasColumnType("text");
                b.Property<bool>(nameof(BaseEntity.IsDeleted)).HasColumnType("boolean");
                // nameof(Session.UserId) yields just "UserId", so this declares a UserId column on
                // Logs even though the name is borrowed from Session.
                b.Property<Guid>(nameof(Session.UserId)).HasColumnType("integer");
                // Without IsRequired a string property stays nullable, so Logs accepts rows with
                // no Session value; ApplicationSettings declares the same name as required.
                b.Property<string>(nameof(Log.Session)).HasColumnType("text");
                // HasKey refers to the Id property declared above by name, so the two strings must
                // match exactly or the model will not build.
                b.HasKey(nameof(GuidEntityBase.Id));
                // A plain, non-unique index, so many log rows may share one UserId.
                b.HasIndex(nameof(Session.UserId));
                // Table and schema are named together; changing either here would make the next
                // migration rename or move the table.
                b.ToTable("Logs", "dbo");
            }
            /// <summary>
            /// Maps ApplicationSettings, which mixes settings columns named from
            /// CBBmApplicationSettings and UserSetting with the BaseEntity audit columns.
            /// </summary>
            internal void acwx(EntityTypeBuilder b) {
                b.Property<Guid>(nameof(GuidEntityBase.Id)).HasColumnType("integer").ValueGeneratedOnAdd();
                b.Property<string>(nameof(CBBmApplicationSettings.DbVersion)).HasColumnType("text");
                b.Property<string>(nameof(CBBmApplicationSettings.UpdateFolerPath)).HasColumnType("text");
                b.Property<string>(nameof(CBBmApplicationSettings.SMTPServerAddress)).HasColumnType("text");
                b.Property<DateTime>(nameof(BaseEntity.IxnoriaDateTimeCreated)).HasColumnName("DateTimeCreated").HasColumnType("timestamp without time zone");
                b.Property<DateTime?>(nameof(BaseEntity.IxnoriaDateTimeUpdated)).HasColumnType("timestamp without time zone");
                b.Property<DateTime?>(nameof(CBBmApplicationSettings.LastDataBackupDate)).HasColumnType("timestamp without time zone");
                b.Property<DateTime?>(nameof(CBBmApplicationSettings.UpdateProcedureFileLastModifyDateCheck)).HasColumnType("timestamp without time zone");
                b.Property<string>(nameof(BaseEntity.Device)).HasColumnType("text");
                b.Property<bool>(nameof(BaseEntity.IsDeleted)).HasColumnType("boolean");
                // With a store default of false and ValueGeneratedOnAdd, EF leaves the column out
                // of an insert when the value is the CLR default false, so the database default
                // fills it; the stored result is false either way.
                b.Property<bool>(nameof(UserSetting.SendInformationNotification)).ValueGeneratedOnAdd().HasColumnType("boolean").HasDefaultValue(false);
                b.Property<bool>(nameof(UserSetting.CheckAndDispalyInformations)).HasColumnType("boolean");
                b.Property<string>(nameof(UserSetting.VisibleColums)).HasColumnType("text");
                b.Property<string>(nameof(UserSetting.RunOnWindowStartup)).HasColumnType("text");
                b.Property<string>(nameof(UserSetting.WhoseTaskListChecked)).HasColumnType("text");
                b.Property<string>(nameof(UserSetting.SkinName)).HasColumnType("text");
                b.Property<Guid>(nameof(Session.UserId)).HasColumnType("integer");
                b.Property<string>(nameof(UserSetting.Settings)).HasColumnType("text");
                b.Property<string>(nameof(UserSetting.DisplayColumn1)).HasColumnType("text");
                // IsRequired makes this column NOT NULL here, so inserting a settings row with a
                // null Session fails at the database.
                b.Property<string>(nameof(Log.Session)).IsRequired().HasColumnType("text");
                b.Property<string>(nameof(CBBmApplicationSettings.AuthorizationPassword)).HasColumnType("text");
                b.Property<string>(nameof(CBBmApplicationSettings.DefaultInvoiceNumber)).HasColumnType("text");
                b.HasKey(nameof(GuidEntityBase.Id));
                b.HasIndex(nameof(Session.UserId));
                b.ToTable("ApplicationSettings", "dbo");
            }
            /// <summary>
            /// Maps Sessions; unlike the other three tables it has no Device, IsDeleted or
            /// updated-timestamp column.
            /// </summary>
            internal void acwy(EntityTypeBuilder b) {
                b.Property<Guid>(nameof(GuidEntityBase.Id)).HasColumnType("integer").ValueGeneratedOnAdd();
                b.Property<DateTime>(nameof(BaseEntity.IxnoriaDateTimeCreated)).HasColumnName("DateTimeCreated").HasColumnType("timestamp without time zone");
                // The default DateTime(1,1,1) equals default(DateTime), so an unset end time is
                // omitted on insert and stored as that minimum date; this column is non-nullable,
                // while the DateTimeEnd declared for Configuration is nullable.
                b.Property<DateTime>(nameof(Session.DateTimeEnd)).ValueGeneratedOnAdd().HasColumnType("timestamp without time zone").HasDefaultValue(new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Unspecified));
                b.Property<string>(nameof(Session.UserLogin)).HasColumnType("text");
                b.Property<string>(nameof(Session.LogonDomain)).HasColumnType("text");
                b.Property<string>(nameof(Session.MachineName)).HasColumnType("text");
                b.Property<string>(nameof(Session.ApplicationVersion)).HasColumnType("text");
                b.Property<string>(nameof(Session.NetWorkMacAdress)).HasColumnType("text");
                b.Property<string>(nameof(Session.OSVersion)).HasColumnType("text");
                // Sessions keeps UserId as a column and indexes it below, so looking up the
                // sessions of one user can use the index.
                b.Property<Guid>(nameof(Session.UserId)).HasColumnType("integer");
                b.Property<string>(nameof(Session.StartSessionMode)).HasColumnType("text");
                b.Property<string>(nameof(Session.MachineWindowPlatformProductName)).HasColumnType("text");
                b.Property<string>(nameof(Session.MachineWindowsDisplayVersion)).HasColumnType("text");
                b.HasKey(nameof(GuidEntityBase.Id));
                b.HasIndex(nameof(Session.UserId));
                b.ToTable("Sessions", "dbo");
            }
            /// <summary>
            /// Maps the Configuration table: audit columns, a few user-setting columns, a log type
            /// and application licensing and printer columns.
            /// </summary>
            internal void acwz(EntityTypeBuilder b) {
                unchecked {
                    b.Property<Guid>(nameof(GuidEntityBase.Id)).HasColumnType("integer").ValueGeneratedOnAdd();
                }
                b.Property<DateTime>(nameof(BaseEntity.IxnoriaDateTimeCreated)).HasColumnName("DateTimeCreated").HasColumnType("timestamp without time zone");
                // Declared as DateTime? with no default, so rows here may leave the end time null
                // instead of taking a minimum date.
                b.Property<DateTime?>(nameof(Session.DateTimeEnd)).HasColumnType("timestamp without time zone");
                b.Property<string>(nameof(BaseEntity.Device)).HasColumnType("text");
                b.Property<bool>(nameof(BaseEntity.IsDeleted)).HasColumnType("boolean");
                b.Property<bool>(nameof(UserSetting.CheckAndDispalyInformations)).HasColumnType("boolean");
                unchecked {
                    b.Property<string>(nameof(UserSetting.VisibleColums)).HasColumnType("text");
                }
                b.Property<string>(nameof(UserSetting.SkinName)).HasColumnType("text");
                b.Property<Guid>(nameof(UserSetting.UserId)).HasColumnType("integer");
                b.Property<string>(nameof(UserSetting.Settings)).HasColumnType("text");
                b.Property<string>(nameof(Log.LogType)).HasColumnType("text");
                b.Property<string>(nameof(CBBmApplicationSettings.LicencedAppplications)).HasColumnType("text");
                b.Property<string>(nameof(CBBmApplicationSettings.ListPrinterName)).HasColumnType("text");
                b.Property<string>(nameof(CBBmApplicationSettings.ApplicationId)).HasColumnType("text");
                b.HasKey(nameof(GuidEntityBase.Id));
                // nameof(UserSetting.UserId) above and nameof(Session.UserId) here both yield
                // "UserId", so this index covers the property declared above.
                b.HasIndex(nameof(Session.UserId));
                b.ToTable("Configuration", "dbo");
            }
        }
    }
}
