namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

#region

using Microsoft.EntityFrameworkCore.Migrations;

#endregion

public partial class RecreateEPUStructure : Migration
{
}
