using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20230804111817_UpdateIxnoriaSmartSMSStructure_6")]
    public partial class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
    }
}
