using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20230802075739_UpdateIxnoriaSmartSMSStructure_4")]
    public partial class UpdateIxnoriaSmartSMSStructure_4 : Migration
    {
        
    }
}
