namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    using Ixnoria.Common.Ixnoria.DAL.Contexts;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20220615094013_RecreateEPUStructure")]
    public partial class RecreateEPUStructure : Migration
    {
    }
}
