/*
 * An Entity Framework Core migration for PostgreSQL whose Up step first runs raw SQL against the
 * existing SmartSms_Sms table and the AdminRra_Website and AdminTsm_Station rows, then creates the
 * SmartSms_ElbevanPetycje table with an index and gives it the same owner, grants and triggers.
 * The raw SQL for the new table must run after CreateTable, because ALTER TABLE and CREATE TRIGGER
 * need the table to exist. Down is empty, so reverting this migration undoes none of these
 * changes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230726181837_UpdateIxnoriaSmartSMSStructure_1")]
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {          
            // This block needs the role ixnoria-admin, the functions fn_before_update_entity and
            // fn_before_delete_entity, and the SmartSms_Sms table to already exist. It inserts
            // website row 1006 before station 1 is repointed to WebsiteId 1006. The text
            // {mainhost} is written into Url as a literal and is not substituted here.
            migrationBuilder.Sql(@"
ALTER TABLE ""SmartSms_Sms""
OWNER TO ""ixnoria-admin"";

GRANT ALL ON TABLE ""SmartSms_Sms"" TO ""ixnoria-admin"";

CREATE TRIGGER before_update_SmartSms_Sms_trigger
  BEFORE UPDATE
  ON ""SmartSms_Sms""
  FOR EACH ROW
  EXECUTE PROCEDURE fn_before_update_entity();

CREATE TRIGGER before_delete_SmartSms_Sms_trigger
  BEFORE DELETE
  ON ""SmartSms_Sms""
  FOR EACH ROW
  EXECUTE PROCEDURE fn_before_delete_entity();

INSERT INTO public.""AdminRra_Website"" (""WebsiteId"", ""Domain"", ""Url"", ""ResponseMessage"", ""WarningResponseMessageLevel"", ""DangerResponseMessageLevel"", ""CheckIfAliveSchedulerId"", ""IsCheckingAlive"", ""IsAlive"", ""ModificationDt"", ""ConcurrencyToken"")
	VALUES (1006, 'mainhost', '{mainhost}/healtcheck', NULL, NULL, NULL,  NULL, true, true, now(), '0000000041C5B457');

update public.""AdminRra_Website"" set ""Url""='{mainhost}/healtcheck' where ""WebsiteId"" = 1001;
update public.""AdminRra_Website"" set ""Domain""='adminhost' where ""WebsiteId"" = 1001;

update public.""AdminRra_Website"" set ""Url""='{mainhost}/healtcheck' where ""WebsiteId"" = 1011;

update public.""AdminRra_Website"" set ""Url""='{mainhost}/healtcheck' where ""WebsiteId"" = 1111;

update public.""AdminRra_Website"" set ""Url""='{mainhost}/healtcheck' where ""WebsiteId"" = 1101;

update public.""AdminTsm_Station"" set ""WebsiteId""=1006 where ""StationId"" = 1;

UPDATE public.""AdminRra_Website"" set ""Url"" = '{mainhost}/healtcheck' WHERE ""WebsiteId"" = 1112;
");

            // ElbevanPetycjeId uses identity by default, so PostgreSQL generates the value unless
            // an insert supplies one. RequestBody and ReturnedMessage are jsonb, and
            // ReturnedStatusCode is required.
            migrationBuilder.CreateTable(
                name: "SmartSms_ElbevanPetycje",
                columns: table => new
                {
                    ElbevanPetycjeId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Ip = table.Column<string>(type: "character varying(50)", maxLength: 50, nullable: true),
                    RequestBody = table.Column<string>(type: "jsonb", nullable: true),
                    ReturnedStatusCode = table.Column<int>(type: "integer", nullable: false),
                    ReturnedMessage = table.Column<string>(type: "jsonb", nullable: true),
                    ModificationDt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    CreationDt = table.Column<DateTime>(type: "timestamp with time zone", nullable: false),
                    ConcurrencyToken = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is the generated identity column, so each row is keyed by
                    // its generated id.
                    table.PrimaryKey("PK_SmartSms_ElbevanPetycje", x => x.ElbevanPetycjeId);
                });

            // No uniqueness flag is set on this index, so duplicate RequestBody values can still
            // be stored. The index also carries the Npgsql TsVectorConfig annotation with the
            // value polish.
            migrationBuilder.CreateIndex(
                name: "ix_unique_smartsms_naszepetycje_reqbody",
                table: "SmartSms_ElbevanPetycje",
                column: "RequestBody")
                .Annotation("Npgsql:TsVectorConfig", "polish");

            // These statements match the ones applied to SmartSms_Sms above, with the table and
            // the trigger functions qualified by the public schema.
            migrationBuilder.Sql(@"
ALTER TABLE public.""SmartSms_ElbevanPetycje"" OWNER TO ""ixnoria-admin"";
GRANT ALL ON TABLE public.""SmartSms_ElbevanPetycje"" TO ""ixnoria-admin"";

CREATE TRIGGER before_update_SmartSms_ElbevanPetycje_trigger
	BEFORE UPDATE ON public.""SmartSms_ElbevanPetycje""
	FOR EACH ROW EXECUTE PROCEDURE public.fn_before_update_entity();
CREATE TRIGGER before_delete_SmartSms_ElbevanPetycje_trigger
	BEFORE DELETE ON public.""SmartSms_ElbevanPetycje""
	FOR EACH ROW EXECUTE PROCEDURE public.fn_before_delete_entity();
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
