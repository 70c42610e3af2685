using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [Migration("20230803124117_UpdateIxnoriaSmartSMSStructure_5")]
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    public partial class UpdateIxnoriaSmartSMSStructure_5 : Migration
    {
    }
}
