#nullable disable

using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateDiagnosticStructure : Migration
    {
    }
}
#pragma warning restore CA1814 // Prefer jagged arrays over multidimensional
