using Microsoft.EntityFrameworkCore.Infrastructure;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [Migration("20230331092828_UpdateIxnoriaZusillaStructure_1")]
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
    }
}
