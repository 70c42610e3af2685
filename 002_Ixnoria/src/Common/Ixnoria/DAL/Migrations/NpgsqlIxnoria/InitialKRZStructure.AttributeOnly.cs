#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

[DbContext(typeof(NpgsqlIxnoriaContext))]
[Migration("20230710104451_InitialKRZStructure")]
public partial class InitialKRZStructure : Migration
{
}
