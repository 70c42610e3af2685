/*
 * Declares the column set for one table in an Entity Framework Core migration bound to the
 * PostgreSQL Ixnoria context. The helper builds an anonymous object in the shape EF Core's
 * CreateTable expects for its columns argument, so each property name becomes a column name.
 * Nullable reference annotations are turned off for this file.
 */
#nullable disable
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(Ixnoria.Common.Ixnoria.DAL.Contexts.NpgsqlIxnoriaContext))]
    [Migration("20230220085624_UpdatePPPrzesylkaStructure_3")]
    public partial class UpdatePPPrzesylkaStructure_3 : Migration
    {
        /// <summary>
        /// Each property calls table.Column with a CLR type and a nullable flag, which become the
        /// column's store type and NOT NULL setting. For example, status is a required int while
        /// post_status is an optional int. post_status_description is a required string even though
        /// post_status may be null. Renaming a property renames the column it defines.
        /// </summary>
        private static object BatchColumns(ColumnsBuilder table) => new
        {
            batch_id = table.Column<Guid>(nullable: false),
            queue_date = table.Column<DateTime>(nullable: false),
            withdraw_by_id = table.Column<Guid>(nullable: false),
            withdraw_by_first_name = table.Column<string>(nullable: true),
            withdraw_by_second_name = table.Column<string>(nullable: true),
            post_status = table.Column<int>(nullable: true),
            post_status_description = table.Column<string>(nullable: false),
            status = table.Column<int>(nullable: false),
            weight = table.Column<decimal>(nullable: true),
            provider_type = table.Column<string>(nullable: true),
            attempt_count = table.Column<int>(nullable: false),
            last_post_status_change_date = table.Column<DateTime>(nullable: true),
            added_at = table.Column<DateTime>(nullable: true),
            updated_at = table.Column<DateTime>(nullable: true),
            deleted_at = table.Column<DateTime>(nullable: true),
            notifcation_sent = table.Column<DateTime>(nullable: true),
            event_logged = table.Column<bool>(nullable: false),
            policked_up_person_event_logged = table.Column<bool>(nullable: false),
            withdrawal_notes = table.Column<string>(nullable: true)
        };
    }
}
