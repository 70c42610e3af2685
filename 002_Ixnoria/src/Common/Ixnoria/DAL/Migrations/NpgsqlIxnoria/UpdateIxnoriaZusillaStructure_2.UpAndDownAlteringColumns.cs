/*
 * A PostgreSQL schema migration whose Up and Down run the same rebuild of keys around seven uuid
 * columns. The only difference is that Down attaches an old value-generation annotation to the
 * three Id columns. Each method drops three foreign keys, then three primary keys, alters the key
 * and link columns, and re-creates the primary keys before the foreign keys that reference them.
 * Both then set ErpSsoSessions.millisecondsOfNoSignal to a non-null bigint and finish with
 * AddCommentsToAllColumnsWithMissingComments. The step order matters because PostgreSQL will not
 * drop a primary key that a foreign key still references.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria {
public partial class UpdateIxnoriaZusillaStructure_2 : Migration {
    /// <summary>
    /// Runs strictly in sequence: foreign keys off, primary keys off, columns altered, primary keys
    /// on, foreign keys on, then the session column and comments.
    /// </summary>
    protected override void Up( MigrationBuilder migrationBuilder ) {
        // The foreign keys go first because two of them depend on PK_AccessLevels and
        // FK_SubstitutesOfUsers_ErpUsers_UserId depends on PK_ErpUsers, so dropping those primary
        // keys earlier would be rejected.
        migrationBuilder
          .DropForeignKey( "FK_AccessLevelsToGroups_AccessLevels_AccessLevelId", "AccessLevelsToGroups" );

        migrationBuilder
          .DropForeignKey( "FK_AccessLevelsToUsers_AccessLevels_AccessLevelId", "AccessLevelsToUsers" );

        migrationBuilder
          .DropForeignKey( "FK_SubstitutesOfUsers_ErpUsers_UserId", "SubstitutesOfUsers" );

        // No foreign key dropped here references PK_SubstitutesOfUsers, yet it is removed and
        // restored along with the other two primary keys.
        migrationBuilder
          .DropPrimaryKey( "PK_SubstitutesOfUsers", "SubstitutesOfUsers" );

        migrationBuilder
          .DropPrimaryKey( "PK_ErpUsers", "ErpUsers" );

        migrationBuilder
          .DropPrimaryKey( "PK_AccessLevels", "AccessLevels" );

        // Old and new type are both uuid, and nullable false matches the default old nullability
        // of false, so this call keeps the column's type and nullability while its primary key is
        // absent.
        migrationBuilder
          .AlterColumn<Guid>(
              "Id",
              "SubstitutesOfUsers",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              );

        migrationBuilder
          .AlterColumn<Guid>(
              "Id",
              "ErpUsers",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              );

        migrationBuilder
          .AlterColumn<Guid>(
              "Id",
              "AccessLevels",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              );

        // The foreign key on AccessLevelId was dropped above, so the column is free to alter; no
        // constraint on UserId or GroupId is dropped or added in this migration.
        migrationBuilder
          .AlterColumn<Guid>(
              "AccessLevelId",
              "AccessLevelsToUsers",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              );

        migrationBuilder
          .AlterColumn<Guid>(
              "UserId",
              "AccessLevelsToUsers",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              );

        migrationBuilder
          .AlterColumn<Guid>(
              "AccessLevelId",
              "AccessLevelsToGroups",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              );

        migrationBuilder
          .AlterColumn<Guid>(
              "GroupId",
              "AccessLevelsToGroups",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              );

        // Primary keys are restored before any foreign key, because a foreign key needs a primary
        // key or unique constraint on the referenced column; reversing the order would make
        // AddForeignKey fail.
        migrationBuilder
          .AddPrimaryKey(
               "PK_SubstitutesOfUsers",
               "SubstitutesOfUsers"
              , "Id"
              );

        migrationBuilder
          .AddPrimaryKey(
               "PK_ErpUsers",
               "ErpUsers"
              , "Id"
              );

        migrationBuilder
          .AddPrimaryKey(
               "PK_AccessLevels",
               "AccessLevels"
              , "Id"
              );

        // With Cascade, deleting the AccessLevels row whose Id is X also deletes every
        // AccessLevelsToGroups row whose AccessLevelId is X.
        migrationBuilder
          .AddForeignKey(
              "FK_AccessLevelsToGroups_AccessLevels_AccessLevelId",
              "AccessLevelsToGroups",
              "AccessLevelId"
            , principalTable: "AccessLevels"
            , principalColumn: "Id"
            , onDelete: ReferentialAction.Cascade
              );

        // Same cascade rule for the user links: removing an access level removes all its
        // AccessLevelsToUsers rows.
        migrationBuilder
          .AddForeignKey(
              "FK_AccessLevelsToUsers_AccessLevels_AccessLevelId",
              "AccessLevelsToUsers",
              "AccessLevelId"
            , principalTable: "AccessLevels"
            , principalColumn: "Id"
            , onDelete: ReferentialAction.Cascade
              );

        // With Restrict, deleting an ErpUsers row fails while any SubstitutesOfUsers row still
        // holds its Id in UserId; those rows must be removed or repointed first.
        migrationBuilder
          .AddForeignKey(
              "FK_SubstitutesOfUsers_ErpUsers_UserId",
              "SubstitutesOfUsers",
              "UserId"
            , principalTable: "ErpUsers"
            , principalColumn: "Id"
            , onDelete: ReferentialAction.Restrict
              );

        // A uint ranges from 0 to 4294967295, above the PostgreSQL integer maximum of 2147483647,
        // so bigint is needed to hold every value. No old type is passed, so only the target
        // definition is stated.
        migrationBuilder.AlterColumn<uint>(
                name: "millisecondsOfNoSignal",
                table: "ErpSsoSessions",
                type: "bigint",
                nullable: false);

        // Called last so it sees the columns in their final altered state.
        migrationBuilder.AddCommentsToAllColumnsWithMissingComments();
    } // protected override void Up( MigrationBuilder migrationBuilder )


    /// <summary>
    /// Rolls back with the same constraint choreography as Up, and the same ordering rules apply.
    /// </summary>
    protected override void Down( MigrationBuilder migrationBuilder ) {
        migrationBuilder
          .DropForeignKey( "FK_AccessLevelsToGroups_AccessLevels_AccessLevelId", "AccessLevelsToGroups" );

        migrationBuilder
          .DropForeignKey( "FK_AccessLevelsToUsers_AccessLevels_AccessLevelId", "AccessLevelsToUsers" );

        migrationBuilder
          .DropForeignKey( "FK_SubstitutesOfUsers_ErpUsers_UserId", "SubstitutesOfUsers" );

        migrationBuilder
          .DropPrimaryKey( "PK_SubstitutesOfUsers", "SubstitutesOfUsers" );

        migrationBuilder
          .DropPrimaryKey( "PK_ErpUsers", "ErpUsers" );

        migrationBuilder
          .DropPrimaryKey( "PK_AccessLevels", "AccessLevels" );

        // OldAnnotation records that the column had no value generation in the state being
        // reverted from, so the provider emits no identity change for it.
        migrationBuilder
          .AlterColumn<Guid>(
               "Id",
              "SubstitutesOfUsers",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              )
               .OldAnnotation(
                    "Npgsql:ValueGenerationStrategy",
                    NpgsqlValueGenerationStrategy.None
                );

        // Same annotated alteration for ErpUsers.Id, made while PK_ErpUsers is absent.
        migrationBuilder
          .AlterColumn<Guid>(
              "Id",
              "ErpUsers",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              )
               .OldAnnotation(
                    "Npgsql:ValueGenerationStrategy",
                    NpgsqlValueGenerationStrategy.None
                );

        // AccessLevels.Id is altered with the same annotation; both access-level foreign keys
        // pointing at it are already dropped.
        migrationBuilder
          .AlterColumn<Guid>(
              "Id",
              "AccessLevels",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              )
               .OldAnnotation(
                    "Npgsql:ValueGenerationStrategy",
                    NpgsqlValueGenerationStrategy.None
                );

        // Unlike the three Id columns, the link columns carry no annotation, so these calls match
        // their Up counterparts exactly.
        migrationBuilder
          .AlterColumn<Guid>(
              "AccessLevelId",
              "AccessLevelsToUsers",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              );


        migrationBuilder
          .AlterColumn<Guid>(
              "UserId",
              "AccessLevelsToUsers",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              );

        migrationBuilder
          .AlterColumn<Guid>(
              "AccessLevelId",
              "AccessLevelsToGroups",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              );

        migrationBuilder
          .AlterColumn<Guid>(
              "GroupId",
              "AccessLevelsToGroups",
              "uuid",
              nullable: false,
              oldClrType: typeof( Guid ),
              oldType: "uuid"
              );

        // As in Up, primary keys must exist again before the foreign keys below are added.
        migrationBuilder
          .AddPrimaryKey(
               "PK_SubstitutesOfUsers",
               "SubstitutesOfUsers"
              , "Id"
              );

        migrationBuilder
          .AddPrimaryKey(
               "PK_ErpUsers",
               "ErpUsers"
              , "Id"
              );

        migrationBuilder
          .AddPrimaryKey(
               "PK_AccessLevels",
               "AccessLevels"
              , "Id"
              );

        // Restores the cascade from AccessLevels to group links with the same name and columns
        // used in Up.
        migrationBuilder
          .AddForeignKey(
              "FK_AccessLevelsToGroups_AccessLevels_AccessLevelId",
              "AccessLevelsToGroups",
              "AccessLevelId"
            , principalTable: "AccessLevels"
            , principalColumn: "Id"
            , onDelete: ReferentialAction.Cascade
              );

        migrationBuilder
          .AddForeignKey(
              "FK_AccessLevelsToUsers_AccessLevels_AccessLevelId",
              "AccessLevelsToUsers",
              "AccessLevelId"
            , principalTable: "AccessLevels"
            , principalColumn: "Id"
            , onDelete: ReferentialAction.Cascade
              );

        // Restores the restrict rule, so deleting a referenced ErpUsers row is still refused after
        // rollback.
        migrationBuilder
          .AddForeignKey(
              "FK_SubstitutesOfUsers_ErpUsers_UserId",
              "SubstitutesOfUsers",
              "UserId"
            , principalTable: "ErpUsers"
            , principalColumn: "Id"
            , onDelete: ReferentialAction.Restrict
              );

        // Down repeats Up's call unchanged, so after a rollback the column is still a non-null
        // bigint.
        migrationBuilder.AlterColumn<uint>(
                name: "millisecondsOfNoSignal",
                table: "ErpSsoSessions",
                type: "bigint",
                nullable: false);

        // Runs after every rollback step, as in Up.
        migrationBuilder.AddCommentsToAllColumnsWithMissingComments();
    } // protected override void Down( MigrationBuilder migrationBuilder )
} // public partial class UpdateIxnoriaZusillaStructure_2 : Migration
} // namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
