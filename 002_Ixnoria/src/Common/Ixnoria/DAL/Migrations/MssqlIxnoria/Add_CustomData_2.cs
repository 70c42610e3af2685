using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

/// <inheritdoc />
[DbContext(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
[Migration("20230711125254_Add_CustomData")]
public partial class Add_CustomData_2 : Migration
{
}
