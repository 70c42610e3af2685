using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using NpgsqlTypes;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20231222115510_CreateCommonDataStructure")]
    public partial class CreateCommonDataStructure : Migration
    {
    }
}
