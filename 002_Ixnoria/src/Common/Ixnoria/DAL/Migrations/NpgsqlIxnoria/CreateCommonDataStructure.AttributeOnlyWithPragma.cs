using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
#nullable disable
#pragma warning disable CA1814 // Preferuj tablice jednowymiarowe w porównaniach wielowymiarowych

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <summary>
    /// Migracja tworząca strukturę tabel
    /// </summary>
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20231222115510_CreateCommonDataStructure")]
    public partial class CreateCommonDataStructure : Migration
    {
    }
}
