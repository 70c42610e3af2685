using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

[Migration("20230810120833_UpdateIxnoriaSmartSMSStructure_7")]
[DbContext(typeof(MssqlIxnoriaContext))]
public partial class UpdateIxnoriaSmartSMSStructure_7 : Migration
{
}
