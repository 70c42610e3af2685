/*
 * Entity Framework Core migration for the PostgreSQL context that, when applied, adds a CarData
 * table keyed by Id and holding a VIN plus optional performance figures for a car.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230710104110_UpdateIxnoriaZusillaStructure_4")]
    public partial class UpdateIxnoriaZusillaStructure_4 : Migration
    {
        /// <summary>
        /// Applying this migration runs these steps, which create exactly one table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id, CreationDate, CarId and Vin are required. The mileage and performance integers
            // are nullable, so a row can be stored before those values are known.
            migrationBuilder.CreateTable(
                name: "CarData",
                columns: table => new
                {
                    Id = table.Column<Guid>(nullable: false),
                    CreationDate = table.Column<DateTime>(nullable: false),
                    CarId = table.Column<Guid>(nullable: false),
                    Vin = table.Column<string>(nullable: false),
                    Mileage = table.Column<int>(nullable: true),
                    Power = table.Column<int>(nullable: true),
                    Torque = table.Column<int>(nullable: true),
                    TopSpeed = table.Column<int>(nullable: true),
                    Acceleration = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // Only Id is constrained. CarId gets no foreign key or index here, so the
                    // database does not check that it refers to an existing car.
                    table.PrimaryKey("PK_CarData", x => x.Id);
                });
        }
    }
}
