using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

public partial class UpdateIxnoriaZusillaStructure_4 : Migration
{
}
