using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(Contexts.MssqlIxnoriaContext))]
    [Migration("20230711125254_Add_CustomData")]
    public partial class Add_CustomData_2 : Migration
    {
    }
}
