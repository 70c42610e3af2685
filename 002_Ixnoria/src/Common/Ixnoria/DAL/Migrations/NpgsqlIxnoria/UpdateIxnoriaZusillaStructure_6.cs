/*
 * Up creates the HandoverProtocol and ProformEvent tables in PostgreSQL, each keyed by an identity
 * integer Id, and then adds three non-unique indexes on their city lookup columns; Down drops both
 * tables. The indexes come after the tables because each one refers to a column that exists only
 * once its table does. Neither table declares a foreign key, so nothing here ties them to each
 * other or to other tables, and their create and drop order is free.
 */
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230725124000_UpdateIxnoriaZusillaStructure_6")]
    public partial class UpdateIxnoriaZusillaStructure_6 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id uses IdentityByDefaultColumn, so PostgreSQL generates a value when an insert
            // omits Id but still accepts an explicit one. IsHandover and IsAttendance carry
            // database defaults (true and false), so an insert that leaves them out gets those
            // values. The other non-nullable columns without defaults, such as UserId,
            // HandoverDate, RepresentingPersonPhone and HandoveredSignedByDocumentPhotoId, must be
            // given on every insert. The six character varying(20) columns reject any value longer
            // than 20 characters.
            migrationBuilder.CreateTable(
                name: "HandoverProtocol",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    IsHandover = table.Column<bool>(type: "boolean", nullable: false, defaultValue: true),
                    IsAttendance = table.Column<bool>(type: "boolean", nullable: false, defaultValue: false),
                    UserId = table.Column<int>(type: "integer", nullable: false),
                    HandoverDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CrmClientId = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    InterlocutorId = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    CrmContactTypeId = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    FormStatusId = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    RepresentingCompanyName = table.Column<string>(type: "text", nullable: true),
                    RepresentingCompanyNip = table.Column<string>(type: "text", nullable: true),
                    RepresentingCompanyStateIds = table.Column<string>(type: "text", nullable: true),
                    RepresentingCompanyPostalCityId = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: true),
                    RepresentingCompanyCityId = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: true),
                    RepresentingCompanyStreetId = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: true),
                    RepresentingCompanyStreetNumber = table.Column<string>(type: "text", nullable: true),
                    RepresentingCompanyLocalNumber = table.Column<string>(type: "text", nullable: true),
                    RepresentingPersonFirstName = table.Column<string>(type: "text", nullable: true),
                    RepresentingPersonLastName = table.Column<string>(type: "text", nullable: true),
                    RepresentingPersonPesel = table.Column<string>(type: "text", nullable: true),
                    RepresentingPersonPhone = table.Column<int>(type: "integer", nullable: false),
                    RepresentingPersonEmail = table.Column<string>(type: "text", nullable: true),
                    RepresentingPersonPostalCityId = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: true),
                    RepresentingPersonCityId = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: true),
                    RepresentingPersonStreetId = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: true),
                    RepresentingPersonStreetNumber = table.Column<string>(type: "text", nullable: true),
                    RepresentingPersonLocalNumber = table.Column<string>(type: "text", nullable: true),
                    RepresentingPersonSalesRepresentativeUsername = table.Column<bool>(type: "boolean", nullable: false),
                    RepresentingPersonJurystic = table.Column<string>(type: "text", nullable: true),
                    IsHandovered = table.Column<bool>(type: "boolean", nullable: false),
                    HandoveredDate = table.Column<string>(type: "text", nullable: true),
                    HandoveredSignByName = table.Column<string>(type: "text", nullable: true),
                    HandoveredSignByLastName = table.Column<string>(type: "text", nullable: true),
                    HandoveredSignBySignature = table.Column<string>(type: "text", nullable: true),
                    HandoveredSignByComments = table.Column<string>(type: "text", nullable: true),
                    HandoveredSignedByDocumentPhotoId = table.Column<int>(type: "integer", nullable: false),
                    OtherNotes = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // The key is named PK_HandoverProtocol and covers Id alone, so Id must be
                    // unique and non-null; an explicitly supplied Id does not advance the identity
                    // sequence, so a later generated value can collide with it and make that
                    // insert fail.
                    table.PrimaryKey("PK_HandoverProtocol", x => x.Id);
                });

            // ProformEvent is stricter than HandoverProtocol on the representing-company fields:
            // name, NIP, phone, email, first name, position and the three lookup keys are
            // non-nullable, while street and local numbers stay optional. An empty string still
            // passes the not-null rule. Unlike HandoverProtocol, CrmContactTypeId and FormStatusId
            // here are nullable. No column has a database default, so EmployeeId, TemplateId,
            // GuestJoinedAt, ProformaCopied (a bigint) and every boolean flag must also be
            // supplied on each insert.
            migrationBuilder.CreateTable(
                name: "ProformEvent",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    UserId = table.Column<int>(type: "integer", nullable: false),
                    EventDate = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CrmClientId = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    InterlocutorId = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    CrmContactTypeId = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    FormStatusId = table.Column<DateTime>(type: "timestamp with time zone", nullable: true),
                    OtherNotes = table.Column<string>(type: "text", nullable: true),
                    RepresentingCompanyName = table.Column<string>(type: "text", nullable: false),
                    RepresentingCompanyNip = table.Column<string>(type: "text", nullable: false),
                    RepresentingCompanyPostalCityLookupItemKey = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    RepresentingCompanyCityLookupItemKey = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    RepresentingCompanyStreetLookupItemKey = table.Column<string>(type: "character varying(20)", maxLength: 20, nullable: false),
                    RepresentingCompanyStreetNumber = table.Column<string>(type: "text", nullable: true),
                    RepresentingCompanyLocalNumber = table.Column<string>(type: "text", nullable: true),
                    RepresentingCompanyPhone = table.Column<string>(type: "text", nullable: false),
                    RepresentingCompanyEmail = table.Column<string>(type: "text", nullable: false),
                    RepresentingCompanyFirstName = table.Column<string>(type: "text", nullable: false),
                    RepresentingCompanyPosition = table.Column<string>(type: "text", nullable: false),
                    ProformaCopied = table.Column<long>(type: "bigint", nullable: false),
                    CreatedDate = table.Column<string>(type: "text", nullable: true),
                    GuestName = table.Column<string>(type: "text", nullable: true),
                    GuestLastName = table.Column<string>(type: "text", nullable: true),
                    GuestPhone = table.Column<string>(type: "text", nullable: true),
                    GuestEmail = table.Column<string>(type: "text", nullable: true),
                    GuestPosition = table.Column<bool>(type: "boolean", nullable: false),
                    GuestJoinedAt = table.Column<string>(type: "text", nullable: false),
                    PrintCopies = table.Column<bool>(type: "boolean", nullable: false),
                    ProvideProformsForNewCustomers = table.Column<bool>(type: "boolean", nullable: false),
                    Inspiration1 = table.Column<string>(type: "text", nullable: true),
                    Inspiration2 = table.Column<string>(type: "text", nullable: true),
                    Inspiration3 = table.Column<string>(type: "text", nullable: true),
                    Inspiration4 = table.Column<string>(type: "text", nullable: true),
                    Inspiration5 = table.Column<string>(type: "text", nullable: true),
                    HistoryOfCorporateCooperationWithOther = table.Column<bool>(type: "boolean", nullable: false),
                    OtherCorporateCooperations = table.Column<string>(type: "text", nullable: true),
                    RelationWithOtherCorporatePartners = table.Column<bool>(type: "boolean", nullable: false),
                    SuggestResourceful = table.Column<bool>(type: "boolean", nullable: false),
                    SuggestResourcefulComment = table.Column<string>(type: "text", nullable: true),
                    TypicalBudget = table.Column<string>(type: "text", nullable: true),
                    PotentialGifts = table.Column<string>(type: "text", nullable: true),
                    DesignerNotation = table.Column<string>(type: "text", nullable: true),
                    EmployeeId = table.Column<int>(type: "integer", nullable: false),
                    TemplateId = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // PK_ProformEvent also covers Id alone, and its identity column behaves as
                    // HandoverProtocol's does.
                    table.PrimaryKey("PK_ProformEvent", x => x.Id);
                });

            // CreateIndex without a unique flag makes a plain B-tree index, so duplicate and null
            // values are allowed. HandoverProtocol gets only this one index, on its postal city
            // column, and none on its city or street columns.
            migrationBuilder.CreateIndex(
                name: "IX_HandoverProtocol_RepresentingCompanyPostalCityId",
                table: "HandoverProtocol",
                column: "RepresentingCompanyPostalCityId");

            // This index and the next cover only ProformEvent's city and postal city keys; lookups
            // by its street key get no index.
            migrationBuilder.CreateIndex(
                name: "IX_ProformEvent_RepresentingCompanyCityLookupItemKey",
                table: "ProformEvent",
                column: "RepresentingCompanyCityLookupItemKey");

            // PostgreSQL index names share one namespace per schema with tables, so each must be
            // unique there; the IX_Table_Column pattern keeps this name distinct from the
            // HandoverProtocol index above.
            migrationBuilder.CreateIndex(
                name: "IX_ProformEvent_RepresentingCompanyPostalCityLookupItemKey",
                table: "ProformEvent",
                column: "RepresentingCompanyPostalCityLookupItemKey");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also removes its primary key and indexes, so Down needs no
            // DropIndex calls; all rows in the table are lost. Because no foreign key links the
            // two tables, they can be dropped in either order.
            migrationBuilder.DropTable(
                name: "HandoverProtocol");

            // Once both drops run, neither table nor any of the three indexes created in Up
            // remains.
            migrationBuilder.DropTable(
                name: "ProformEvent");
        }
    }
}
