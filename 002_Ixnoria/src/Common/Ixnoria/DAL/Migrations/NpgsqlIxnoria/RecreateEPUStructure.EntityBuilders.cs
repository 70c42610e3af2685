/*
 * Defines the columns of a PostgreSQL table for an Entity Framework Core migration, tied to the
 * Npgsql context by the class attributes. One static helper takes a ColumnsBuilder and returns the
 * columns as an anonymous object, which fits the columns argument of a create-table call.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;


#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20220615094013_RecreateEPUStructure")]
    public partial class RecreateEPUStructure : Migration
    {
        /// <summary>
        /// EF Core uses the anonymous object's property names as column names, so renaming a
        /// property here renames the database column.
        /// </summary>
        private static object CreateEpuColumns(ColumnsBuilder table)
        {
            // Only the five OptionalDate columns accept nulls. Every text column is required, and
            // only ShortText is limited to 20 characters. The annotation marks Id for serial value
            // generation.
            return new
            {
                Id = table.Column<int>(nullable: false)
                    .Annotation("ANNOTATION_NAME", NpgsqlValueGenerationStrategy.SerialColumn),
                IntValue1 = table.Column<int>(nullable: false),
                LongValue = table.Column<long>(nullable: false),
                IntValue2 = table.Column<int>(nullable: false),
                Text1 = table.Column<string>(nullable: false),
                ShortText = table.Column<string>(maxLength: 20, nullable: false),
                Date1 = table.Column<DateTime>(nullable: false),
                Date2 = table.Column<DateTime>(nullable: false),
                OptionalDate1 = table.Column<DateTime>(nullable: true),
                OptionalDate2 = table.Column<DateTime>(nullable: true),
                OptionalDate3 = table.Column<DateTime>(nullable: true),
                IntValue3 = table.Column<int>(nullable: false),
                Text2 = table.Column<string>(nullable: false),
                Text3 = table.Column<string>(nullable: false),
                IntValue4 = table.Column<int>(nullable: false),
                OptionalDate4 = table.Column<DateTime>(nullable: true),
                OptionalDate5 = table.Column<DateTime>(nullable: true)
            };
        }
    }
}
