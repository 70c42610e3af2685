using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(name: "smart_sms_sub_aliases", schema: "SCHEMA");
            migrationBuilder.DropTable(name: "smart_sms_sub_profile_special_events", schema: "SCHEMA");
            migrationBuilder.DropTable(name: "smart_sms_sub_profile_states", schema: "SCHEMA");
            migrationBuilder.DropTable(name: "smart_sms_sub_profiles", schema: "SCHEMA");
            migrationBuilder.DropTable(name: "smart_sms_sub_profile_retention_types", schema: "SCHEMA");
            migrationBuilder.DropTable(name: "smart_sms_sub_profile_retention_contexts", schema: "SCHEMA");
            migrationBuilder.DropTable(name: "smart_sms_sub_retention_renewal_periods", schema: "SCHEMA");
            migrationBuilder.DropTable(name: "smart_sms_sub_retention_action_types", schema: "SCHEMA");
            migrationBuilder.DropTable(name: "smart_sms_sub_profile_retention_actions", schema: "SCHEMA");
        }
    }
}
