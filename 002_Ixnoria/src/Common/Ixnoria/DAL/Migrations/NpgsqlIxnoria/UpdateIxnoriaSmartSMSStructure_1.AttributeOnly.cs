namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
	using Microsoft.EntityFrameworkCore;
	using Microsoft.EntityFrameworkCore.Infrastructure;
	using Microsoft.EntityFrameworkCore.Migrations;
	using Contexts;

    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230726181837_UpdateIxnoriaSmartSMSStructure_1")]
	public partial class UpdateIxnoriaSmartSMSStructure_1 : Migration
    {
    }
}
