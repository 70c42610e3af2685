using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.Enums;
using Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_8 : Migration
    {
    }
}
