/*
 * Defines two SQL Server tables in the ixnoria schema through EF Core's builder API, for a
 * migration bound to MssqlIxnoriaContext. One table holds application environments keyed by a
 * GUID. The other is a lookup table of two-factor methods, keyed by a smallint identity and filled
 * with seed rows. Each method receives an EntityTypeBuilder for one entity and sets its column
 * types, key and table name; the two methods share no state and need no call order. Property names
 * are passed as strings, so a name that matches no entity property is added as a shadow property
 * instead.
 */
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using global::System;
    using global::Microsoft.EntityFrameworkCore.Infrastructure;
    using global::Microsoft.EntityFrameworkCore.Metadata;
    using global::Microsoft.EntityFrameworkCore.Metadata.Builders;
    using global::Microsoft.EntityFrameworkCore.Migrations;
    using global::Microsoft.EntityFrameworkCore;
    using global::Microsoft.EntityFrameworkCore.Design;

    /// <inheritdoc />
    [DbContextAttribute(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
    [Migration("20230901112106_UpdateIxnoriaSmartSMSStructure_8")]
    public partial class UpdateIxnoriaSmartSMSStructure_8 : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        [Serializable]
        private sealed partial class pc
        {
            /// <summary>
            /// Maps the application environment entity: a GUID primary key, two datetime
            /// timestamps, a smallint TwoFactorAuthID, a GUID ModifiedBy and two varchar strings,
            /// plus a non-unique index on AppId.
            /// </summary>
            internal void abqf(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets EF supply the key on insert when the property is left
                // at its default value, so callers need not set it themselves.
                RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>("ApplicationEnvironmentId").ValueGeneratedOnAdd(), "uniqueidentifier");
                unchecked
                {
                    // Only CreatedAt gets an explicit column name, created_at in snake case; every
                    // other property in this method uses its own name as the column name. The
                    // datetime type rounds to about 3 ms, so values read back can differ slightly
                    // from the values written.
                    RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>("CreatedAt"), "created_at"), "datetime");
                }

                // DeletedAt is a non-nullable DateTime, so its column is NOT NULL and every row
                // needs a value. default(DateTime) lies outside the range of SQL Server datetime
                // and is rejected on insert.
                RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(b.Property<System.DateTime>("DeletedAt"), "datetime");
                // smallint is the same type as the key of the two-factor table configured in abqg,
                // but this method declares no foreign key between them.
                RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>("TwoFactorAuthID"), "smallint");
                RelationalPropertyBuilderExtensions.HasColumnType<System.Guid>(b.Property<System.Guid>("ModifiedBy"), "uniqueidentifier");
                // varchar stores non-Unicode text of at most 10 characters here; SQL Server
                // rejects a longer value with a truncation error instead of cutting it short.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Environment"), "varchar(10)");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("AppId"), "varchar(64)");
                // The GUID alone forms the primary key. Nothing here makes an AppId and
                // Environment pair unique.
                b.HasKey("ApplicationEnvironmentId");
                // HasIndex without IsUnique builds a plain index, so it speeds up filtering by
                // AppId while still allowing repeated values.
                b.HasIndex("AppId");
                // The table lives in the ixnoria schema. Queries and permissions must qualify it
                // by that schema, not the default one.
                RelationalEntityTypeBuilderExtensions.ToTable(b, "tbl_application_environment", "ixnoria");
            }

            /// <summary>
            /// Maps the two-factor lookup table and seeds it with fixed ids, so every database
            /// migrated to this point holds the same rows.
            /// </summary>
            internal void abqg(EntityTypeBuilder b)
            {
                // The key is a smallint IDENTITY column, so generated ids cannot go above 32767.
                // Because the seed rows supply explicit ids, EF Core wraps their inserts in SET
                // IDENTITY_INSERT ON and OFF. On a fresh table SQL Server then continues past the
                // highest inserted id, 47, so the first generated id is 48.
                RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>("TwoFactorAuthID").ValueGeneratedOnAdd(), "smallint").HasAnnotation(Microsoft.EntityFrameworkCore.SqlServer.Metadata.Internal.SqlServerAnnotationNames.ValueGenerationStrategy, Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>(b.Property<System.DateTime>("CreatedAt"), "created_at"), "datetime");
                // Name and Description are required, so both columns are NOT NULL and each holds
                // at most 50 non-Unicode characters. The longest seeded description has 32
                // characters and fits.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name").IsRequired(true), "varchar(50)");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Description").IsRequired(true), "varchar(50)");
                // Rows with the same Name can differ in this flag. For example, ids 1 and 18 are
                // both NONE, the first with IsActive true and the second with false.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>("IsActive"), "bit");
                b.HasKey("TwoFactorAuthID");
                // The table name is upper case and sits in the same ixnoria schema as
                // tbl_application_environment. Case matters only under a case-sensitive collation.
                RelationalEntityTypeBuilderExtensions.ToTable(b, "TWO_FACTOR_AUTH", "ixnoria");
                // HasData needs every key value set explicitly, even for the identity column, and
                // the property names of each anonymous object must match the entity's properties.
                // EF compares this data with the previous model snapshot, so adding, changing or
                // removing a row here makes the next generated migration emit an INSERT, UPDATE or
                // DELETE for that id. Name repeats across rows (HOTP has ids 5, 6 and 14), so a
                // lookup by Name can return several rows, while the id selects exactly one.
                b.HasData(new object[]
                {
                    new { TwoFactorAuthID = (short)1, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "NONE", Description = "No 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)2, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "EMAIL", Description = "E-mail 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)3, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "SMS", Description = "SMS 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)4, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "TOTP", Description = "Time-based One-time Password 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)5, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "HOTP", Description = "HMAC-based One-time Password 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)6, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "HOTP", Description = "HMAC-based One-time Password 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)7, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "YubiKey", Description = "YubiKey 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)8, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "U2F", Description = "U2F 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)9, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO2", Description = "FIDO2 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)10, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "WebAuthn", Description = "WebAuthn 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)11, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "OTP", Description = "One-time Password 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)12, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "PIN", Description = "PIN 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)13, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO", Description = "FIDO 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)14, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "HOTP", Description = "HMAC-based One-time Password 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)15, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "TOTP", Description = "Time-based One-time Password 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)16, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "SMS", Description = "SMS 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)17, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "EMAIL", Description = "E-mail 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)18, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "NONE", Description = "No 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)19, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "PIN", Description = "PIN 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)20, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "PIN", Description = "PIN 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)21, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO2", Description = "FIDO2 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)22, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO2", Description = "FIDO2 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)23, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO2", Description = "FIDO2 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)24, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "SMS", Description = "SMS 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)25, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "SMS", Description = "SMS 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)26, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO", Description = "FIDO 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)27, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO", Description = "FIDO 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)28, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO", Description = "FIDO 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)29, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO", Description = "FIDO 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)30, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO", Description = "FIDO 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)31, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "OTP", Description = "One-time Password 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)32, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "OTP", Description = "One-time Password 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)33, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "OTP", Description = "One-time Password 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)34, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "PIN", Description = "PIN 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)35, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "PIN", Description = "PIN 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)36, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO", Description = "FIDO 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)37, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "OTP", Description = "One-time Password 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)38, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "PIN", Description = "PIN 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)39, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "TOTP", Description = "Time-based One-time Password 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)40, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO", Description = "FIDO 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)41, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "PIN", Description = "PIN 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)42, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "SMS", Description = "SMS 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)43, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "EMAIL", Description = "E-mail 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)44, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "PIN", Description = "PIN 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)45, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "OTP", Description = "One-time Password 2FA", IsActive = true},
                    new { TwoFactorAuthID = (short)46, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "EMAIL", Description = "E-mail 2FA", IsActive = false},
                    new { TwoFactorAuthID = (short)47, CreatedAt = new System.DateTime(2022, 11, 16, 0, 0, 0, 0, System.DateTimeKind.Utc), Name = "FIDO", Description = "FIDO 2FA", IsActive = true}
                });
            }
        }
    }
}
