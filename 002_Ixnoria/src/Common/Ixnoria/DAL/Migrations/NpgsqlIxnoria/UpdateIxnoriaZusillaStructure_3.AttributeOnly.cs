using Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlZusilla;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Ixnoria.Common.Ixnoria.DAL.Contexts;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230421100431_UpdateIxnoriaZusillaStructure_3")]
    public partial class UpdateIxnoriaZusillaStructure_3 : Migration
    {
    }
}
