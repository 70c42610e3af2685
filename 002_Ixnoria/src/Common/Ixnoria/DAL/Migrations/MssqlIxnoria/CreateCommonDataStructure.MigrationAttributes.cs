using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{

    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20231222115814_CreateCommonDataStructure")]
    public partial class CreateCommonDataStructure : Migration
    {
    }
}
