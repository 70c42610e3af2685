using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

/// <inheritdoc />
public partial class Add_CustomData_2 : Migration
{
}
