using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

[DbContext(typeof(NpgsqlIxnoriaContext))]
[Migration("20230724140539_UpdateIxnoriaZusillaStructure_5")]
public partial class UpdateIxnoriaZusillaStructure_5 : Migration
{
}
