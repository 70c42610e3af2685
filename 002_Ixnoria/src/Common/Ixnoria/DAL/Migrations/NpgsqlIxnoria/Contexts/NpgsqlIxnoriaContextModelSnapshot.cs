namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria.Contexts;

using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

[DbContext(typeof(NpgsqlIxnoriaContext))]
partial class NpgsqlIxnoriaContextModelSnapshot : ModelSnapshot
{
}
